/*
 * Checks the pure rules behind several fixes: who may take and release the ballista, who may lower
 * the boss count, what step a crypt object takes next, and when a shared attack swings a full
 * circle.
 */
using ZalraRia.Bestiary.Fixes;

namespace Bestiary.Tests;

public class FixTests
{
    [Fact]
    public void TheBallistaIsGrantedOnlyToItsAskerInPlace()
    {
        // UseRange itself counts as in place while 3.6 is too far, and a positive second value
        // fails even close by.
        Assert.True(BallistaGrant.InPlace(BallistaGrant.UseRange, 0f));
        Assert.False(BallistaGrant.InPlace(3.6f, -1f));
        Assert.False(BallistaGrant.InPlace(1f, 0.1f));
        // A request needs matching non-zero ids, the asker in place and the last flag false;
        // breaking any one of these refuses it.
        Assert.True(BallistaGrant.AcceptRequest(7, 7, 1f, -0.5f, false));
        Assert.False(BallistaGrant.AcceptRequest(7, 8, 1f, -0.5f, false));
        Assert.False(BallistaGrant.AcceptRequest(0, 0, 1f, -0.5f, false));
        Assert.False(BallistaGrant.AcceptRequest(7, 7, 1f, -0.5f, true));
        Assert.False(BallistaGrant.AcceptRequest(7, 7, 5f, -0.5f, false));
        // A release needs all three ids equal and non-zero.
        Assert.True(BallistaGrant.AcceptRelease(7, 7, 7));
        Assert.False(BallistaGrant.AcceptRelease(7, 7, 8));
        Assert.False(BallistaGrant.AcceptRelease(8, 7, 7));
        Assert.False(BallistaGrant.AcceptRelease(0, 0, 0));
        Assert.False(BallistaGrant.AcceptGrant(false));
    }

    [Fact]
    public void OnlyTheServerCountsTheBossDown()
    {
        // Only the server may write; Decrement lowers by one but stops at zero, so 0.5 goes to 0.
        Assert.False(BossCountRules.MayWrite(false));
        Assert.Equal(2f, BossCountRules.Decrement(3f));
        Assert.Equal(0f, BossCountRules.Decrement(0.5f));
        // Accept passes only with the first, second, fourth and fifth flags true and the third
        // false.
        Assert.True(BossCountRules.Accept(true, true, false, true, true));
        Assert.False(BossCountRules.Accept(false, true, false, true, true));
        Assert.False(BossCountRules.Accept(true, false, false, true, true));
        Assert.False(BossCountRules.Accept(true, true, true, true, true));
        Assert.False(BossCountRules.Accept(true, true, false, false, true));
        Assert.False(BossCountRules.Accept(true, true, false, true, false));
    }

    [Fact]
    public void CryptObjectsAreFilledSwappedOrRetried()
    {
        // Without the first two flags it retries; then with the third flag a false fifth fills and
        // a false fourth swaps, and without it a true fourth fills and a false fourth retries.
        Assert.Equal(CryptSwapStep.Retry, CryptSwapRules.Next(false, true, true, true, true));
        Assert.Equal(CryptSwapStep.Retry, CryptSwapRules.Next(true, false, true, true, true));
        Assert.Equal(CryptSwapStep.Fill, CryptSwapRules.Next(true, true, true, true, false));
        Assert.Equal(CryptSwapStep.Swap, CryptSwapRules.Next(true, true, true, false, true));
        Assert.Equal(CryptSwapStep.Fill, CryptSwapRules.Next(true, true, false, true, true));
        Assert.Equal(CryptSwapStep.Retry, CryptSwapRules.Next(true, true, false, false, true));
    }

    [Fact]
    public void OnlyTheSpinSwingsAFullCircle()
    {
        // Only the spin chain swings 360 degrees; any other chain keeps the angle given.
        Assert.Equal(360f, SharedAttackRules.SwingAngle(SharedAttackRules.SpinChain, 90f));
        Assert.Equal(90f, SharedAttackRules.SwingAngle(2, 90f));
        // m_attackDone is runtime state and m_damages is not; attack objects are not shared.
        Assert.True(SharedAttackRules.IsRuntime("m_attackDone"));
        Assert.False(SharedAttackRules.IsRuntime("m_damages"));
        Assert.False(SharedAttackRules.ShareAttackObjects);
    }
}
