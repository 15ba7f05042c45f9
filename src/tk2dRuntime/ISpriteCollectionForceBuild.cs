/*
 * Reports use of a given sprite collection; ForceBuild triggers rebuilding.
 */
using tk2dRuntime;

namespace tk2dRuntime
{
    public interface ISpriteCollectionForceBuild
    {
        bool UsesSpriteCollection(tk2dSpriteCollectionData spriteCollection);
        void ForceBuild();
    }
}
