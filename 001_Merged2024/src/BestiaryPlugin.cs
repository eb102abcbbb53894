/*
 * Plug-in entry point. Its Awake registers creatures, then effects, then trophies, each through
 * its own registry.
 */
using BepInEx;

namespace Bestiary;

[BepInPlugin("rd_bestas.Bestiary", "Bestiary", "1.0.0")]
public class BestiaryPlugin : BaseUnityPlugin
{
    private void Awake()
    {
        Creature_Registry.RegisterMobs();
        Effect_Registry.RegisterEffects();
        Trophy_Registry.RegisterTrophy();
    }
}
