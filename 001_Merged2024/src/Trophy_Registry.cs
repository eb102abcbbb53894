/*
 * Builds the minotaur trophy item from the "assets" bundle, turns off its configuration, and
 * registers its prefab to use the Unity shader.
 */
namespace Bestiary
{
    internal static class Trophy_Registry
    {
        public static void RegisterTrophy()
        {
            // Same name the minotaur's drop table uses as its trophy drop key.
            ItemManager.Item rd_bestas_minotaur_trophy = new ItemManager.Item("rd_bestas", "RDB_minotaur_trophy", "assets");
            rd_bestas_minotaur_trophy.Configurable = ItemManager.Configurability.Disabled;
            PieceManager.MaterialReplacer.RegisterGameObjectForShaderSwap(rd_bestas_minotaur_trophy.Prefab, PieceManager.MaterialReplacer.ShaderType.UseUnityShader);
        }
    }
}
