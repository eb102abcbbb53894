/*
 * Math for fitting a prop to a bone: converting wanted world sizes and offsets into bone-local
 * values by dividing by the bone's scale, working out which axis of a mesh faces front, and
 * ranking cleanup passes.
 */
using System;

namespace ZalraRia.Bestiary.Spawning;

public static class PropFit
{
    public readonly struct Axes
    {
        public readonly float X;
        public readonly float Y;
        public readonly float Z;
        public Axes(float x, float y, float z) { X = x; Y = y; Z = z; }
    }

    public const float MinAxis = 0.0001f;

    /// <summary>
    /// A near-zero unit length returns meters unchanged instead of dividing.
    /// </summary>
    public static float WorldScale(float meters, float unitLength) =>
        Math.Abs(unitLength) < MinAxis ? meters : meters / Math.Abs(unitLength);

    /// <summary>
    /// The divisor is held at least MinAxis in magnitude with its sign kept, and zero counts as
    /// positive, so the division never has a zero divisor.
    /// </summary>
    public static float Axis(float wanted, float bone) =>
        wanted / (Math.Abs(bone) < MinAxis ? (bone < 0f ? -MinAxis : MinAxis) : bone);

    public static Axes Scale(float worldScale, Axes bone) =>
        new(Axis(worldScale, bone.X), Axis(worldScale, bone.Y), Axis(worldScale, bone.Z));

    /// <summary>
    /// Projects the world offset onto the bone's right, up and forward vectors by dot products,
    /// then divides each result by the bone's scale on that axis.
    /// </summary>
    public static Axes IntoBone(Axes worldMeters, Axes right, Axes up, Axes forward, Axes boneScale)
    {
        float alongRight = worldMeters.X * right.X + worldMeters.Y * right.Y + worldMeters.Z * right.Z;
        float alongUp = worldMeters.X * up.X + worldMeters.Y * up.Y + worldMeters.Z * up.Z;
        float alongForward = worldMeters.X * forward.X + worldMeters.Y * forward.Y + worldMeters.Z * forward.Z;
        return new(Axis(alongRight, boneScale.X), Axis(alongUp, boneScale.Y), Axis(alongForward, boneScale.Z));
    }

    public static readonly string[] StripPasses = [StripJoint, StripBody, StripRest];

    /// <summary>
    /// Picks the thinnest axis of extent, with ties going to X and then Y, and points along it
    /// toward the side where center lies. A center within 2% of the length, or a tiny length, faces
    /// -1, and a near-zero extent gives the zero vector. Extent (0.1, 2, 1) with center.X 0.05
    /// gives (1, 0, 0).
    /// </summary>
    public static Axes Front(Axes extent, Axes center)
    {
        float x = Math.Abs(extent.X), y = Math.Abs(extent.Y), z = Math.Abs(extent.Z);
        if (x + y + z < MinAxis) return new(0f, 0f, 0f);
        int axis = x <= y && x <= z ? 0 : (y <= z ? 1 : 2);
        float axisCenter = axis == 1 ? center.Y : (axis == 0 ? center.X : center.Z);
        float length = axis == 1 ? y : (axis == 0 ? x : z);
        float forward = length < MinAxis || Math.Abs(axisCenter) <= length * 0.02f
            ? -1f : (axisCenter > 0f ? 1f : -1f);
        return axis == 1 ? new(0f, forward, 0f) : (axis == 0 ? new(forward, 0f, 0f) : new(0f, 0f, forward));
    }

    public static bool FacesNegative(Axes front) => front.X < 0f || front.Y < 0f || front.Z < 0f;

    /// <summary>
    /// Returns the index in Joint, Rigidbody, Rest order; an unknown pass ranks 3, after all of
    /// them.
    /// </summary>
    public static int StripRank(string pass)
    {
        for (int i = 0; i < StripPasses.Length; i++) if (StripPasses[i] == pass) return i;
        return StripPasses.Length;
    }

    public const string StripJoint = "Joint";
    public const string StripBody = "Rigidbody";
    public const string StripRest = "Rest";
}
