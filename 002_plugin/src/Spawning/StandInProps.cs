/*
 * Holds per-creature prop data: which items may stand in as a prop, how many copies, their size in
 * meters, and where they sit. Choose takes the first registered item name for a creature, and the
 * grip methods give right/up/forward offsets, raised when onBody is set.
 */
using System;

namespace ZalraRia.Bestiary.Spawning;

public static class StandInProps
{
    public const float HookMeters = 1.2f;
    public const float LanternMeters = 0.5f;
    public const float PlateMeters = 0.45f;

    private static readonly string[] None = [];
    private static readonly string[] Hook = ["PickaxeAntler", "AxeFlint", "FishingRod"];
    private static readonly string[] Plate = ["ShieldBronzeBuckler", "ShieldIronBuckler", "ArmorIronChest"];
    private static readonly string[] Lantern = ["Lantern_DN", "Lantern", "piece_dvergr_lantern"];

    public static string[] Names(string creature) => creature switch
    {
        "MW_BogHook" => Hook,
        "MW_SlagCharred" => Plate,
        "MW_MarrowLantern" => Lantern,
        _ => None
    };

    /// <summary>
    /// Slag creatures carry three plates and javelineers none; every other creature carries one.
    /// </summary>
    public static int Copies(string creature) => creature switch
    {
        "MW_SlagCharred" => 3,
        "MW_FulingJavelineer" => 0,
        _ => 1
    };

    public static float Meters(string creature) => creature switch
    {
        "MW_BogHook" => HookMeters,
        "MW_MarrowLantern" => LanternMeters,
        "MW_SlagCharred" => PlateMeters,
        _ => 1f
    };

    public readonly struct Grip
    {
        public readonly float Right;
        public readonly float Up;
        public readonly float Forward;

        public Grip(float right, float up, float forward)
        {
            Right = right;
            Up = up;
            Forward = forward;
        }
    }

    /// <summary>
    /// With onBody set, every creature gets the same offset; otherwise only the lantern has one.
    /// </summary>
    public static Grip HoldGrip(string creature, bool onBody)
    {
        if (onBody) return new Grip(0.35f, 1.30f, 0.25f);
        if (creature == "MW_MarrowLantern") return new Grip(0.02f, -0.05f, 0.06f);
        return new Grip(0f, 0f, 0f);
    }

    /// <summary>
    /// Indexes 1 and 2 sit on opposite sides along Right, and any other index sits in front; onBody
    /// lifts Up by 1.55.
    /// </summary>
    public static Grip PlateGrip(int index, bool onBody)
    {
        Grip face = index == 1 ? new Grip(-0.79f, 0.29f, 0.12f)
            : index == 2 ? new Grip(0.79f, 0.29f, 0.12f) : new Grip(0f, 0.31f, 0.30f);
        return onBody ? new Grip(face.Right, face.Up + 1.55f, face.Forward) : face;
    }

    /// <summary>
    /// Returns null when allowsUi is false, registered is null, the creature has no list, or no
    /// listed name is registered.
    /// </summary>
    public static string? Choose(string creature, bool allowsUi, Func<string, bool>? registered)
    {
        if (!allowsUi || registered is null) return null;
        string[] names = Names(creature);
        for (int i = 0; i < names.Length; i++)
            if (registered(names[i])) return names[i];
        return null;
    }
}
