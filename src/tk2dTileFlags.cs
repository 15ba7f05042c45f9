using UnityEngine;

/// <summary>
/// TileFlags, similar to tk2dSpriteAnimationClip Flags
/// </summary>
[System.Flags]
public enum tk2dTileFlags
{
    /// <summary>
    /// Flags start at bit 24. The lower 24 bits appear to be left for other data in the same value,
    /// such as a tile index.
    /// </summary>
    None            = 0, 
    FlipX           = 1 << 24,  // Mesh Tile X Flip 90도
    FlipY           = 1 << 25,  // Mesh Tile Y Flip 90도
    Rot90           = 1 << 26,  // Mesh Tile 90도 회전
}
