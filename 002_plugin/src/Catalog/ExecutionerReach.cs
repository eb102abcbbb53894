using System;

namespace ZalraRia.Bestiary.Catalog {
    /// <summary>
    /// Where an Executioner may stand while striking, and whether its melee hits reach the target
    /// from there.
    /// </summary>
    public static class ExecutionerReach {
        /// <summary>The attack range at which the AI starts its attack.</summary>
        public const float MeleeAiRange = 1.7f;

        /// <summary>Blade radius of the axe the Executioner swings.</summary>
        public const float DefaultAxeRadius = 0.6f;

        /// <summary>How far inside its own attack range the AI comes to rest against a standing target.</summary>
        public const float RestInside = 0.1f;

        public const float PlayerRadius = 0.5f;

        /// <summary>How far ahead of the Executioner the slam lands.</summary>
        public const float SlamAhead = 1.25f;
        public const float SweepAhead = 1f;
        public const float SpinRing = 1.4f;
        public const float BodyRadius = 0.5f;

        /// <summary>
        /// The target rests at the AI range less RestInside, and every miss below is measured from
        /// that point. With the default 1.7 range, that is 1.6 out.
        /// </summary>
        public static float RestDistance(float aiRange) => aiRange - RestInside;

        /// <summary>How far out a swing of this axe reaches a target of this radius, edge to edge.</summary>
        public static float HitReach(float axeRadius, float targetRadius) => axeRadius + targetRadius;

        /// <summary>How far the slam's landing point lies from where the AI rests its target.</summary>
        public static float SlamMiss(float aiRange) => Math.Abs(RestDistance(aiRange) - SlamAhead);

        /// <summary>
        /// At the defaults the sweep lands 0.6 short of the target. That is within the 1.1 reach of
        /// a 0.6 axe on a 0.5 player.
        /// </summary>
        public static float SweepMiss(float aiRange) => Math.Abs(RestDistance(aiRange) - SweepAhead);

        /// <summary>
        /// Abs counts a ring beyond or short of the rest point alike. At the defaults the spin is
        /// off by 0.2.
        /// </summary>
        public static float SpinMiss(float aiRange) => Math.Abs(RestDistance(aiRange) - SpinRing);

        /// <summary>The slam's full reach when it connects.</summary>
        public static float SlamFarthest(float axeRadius, float targetRadius) => SlamAhead + HitReach(axeRadius, targetRadius);

        /// <summary>Whether every one of the three melee hits, resting as the AI rests,
        /// reaches a target of this radius.</summary>
        public static bool HitsEveryMelee(float aiRange, float axeRadius, float targetRadius) =>
            SlamMiss(aiRange) <= HitReach(axeRadius, targetRadius)
            && SweepMiss(aiRange) <= HitReach(axeRadius, targetRadius)
            && SpinMiss(aiRange) <= HitReach(axeRadius, targetRadius);
        }
    }
