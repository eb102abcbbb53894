// Replacement for the PieceManager helper library that mods compile in, written from the mod's calls:
// it keeps the prefabs registered for a shader swap, with the shader each takes.
using System.Collections.Generic;
using UnityEngine;

namespace PieceManager
{
    public static class MaterialReplacer
    {
        public enum ShaderType
        {
            UseUnityShader,
        }

        public static readonly Dictionary<GameObject, ShaderType> Swaps = new Dictionary<GameObject, ShaderType>();

        public static void RegisterGameObjectForShaderSwap(GameObject gameObject, ShaderType shaderType)
        {
            // Only recorded; no shader is swapped.
            Swaps[gameObject] = shaderType;
        }
    }
}
