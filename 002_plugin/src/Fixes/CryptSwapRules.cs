namespace ZalraRia.Bestiary.Fixes;

/// <summary>What to do when the Crypt view hands over an object: fill it now, swap it, or try again later.</summary>
public enum CryptSwapStep
{
    Retry,
    Fill,
    Swap,
}

/// <summary>When a Crypt object is filled, swapped or left for later.</summary>
public static class CryptSwapRules
{
    /// <summary>Retry until the view is valid and the object is ours.
    /// Fill when the setting is off. Swap when the prefab is ready; otherwise fill once the object's own
    /// build has settled, and retry until then.</summary>
    public static CryptSwapStep Next(bool viewValid, bool owner, bool prefabReady, bool buildSettled, bool mimicsOn)
    {
        // This check comes first. Even with the setting off, nothing is filled until the view is
        // valid and the object is ours.
        if (!viewValid || !owner) return CryptSwapStep.Retry;
        if (!mimicsOn) return CryptSwapStep.Fill;
        if (prefabReady) return CryptSwapStep.Swap;
        // A prefab that never becomes ready still ends in a fill once the build settles.
        return buildSettled ? CryptSwapStep.Fill : CryptSwapStep.Retry;
    }
}
