// Stand-in for the 2D Toolkit plug-in (not its code): the sprite collection type that
// tk2dRuntime.ISpriteCollectionForceBuild names. No art here, so it carries no sprites.
using UnityEngine;

public class tk2dSpriteCollectionData : MonoBehaviour
{
}
