// Stand-in for the Spine runtime (Spine, Spine.Unity): skeleton animation components and their data asset.
// A renderer, so a plain stand-in: nothing is drawn; the animation state keeps the name set on each track.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Spine
{
    public class AnimationState
    {
        readonly Dictionary<int, string> tracks = new Dictionary<int, string>();

        public void SetAnimation(int trackIndex, string animationName, bool loop) => tracks[trackIndex] = animationName;

        /// <summary>Stand-in only: the name of the animation last set on a track, or null.</summary>
        public string CurrentAnimation(int trackIndex = 0) => tracks.TryGetValue(trackIndex, out var n) ? n : null;
    }
}

namespace Spine.Unity
{
    /// <summary>The exported skeleton data (an asset; blank here).</summary>
    public class SkeletonDataAsset : UnityEngine.Object { }

    /// <summary>A skeleton drawn by the UI (a Graphic).</summary>
    public class SkeletonGraphic : Graphic
    {
        public SkeletonDataAsset skeletonDataAsset;
        [NonSerialized] Spine.AnimationState state;
        public Spine.AnimationState AnimationState => state ?? (state = new Spine.AnimationState());
        public void Initialize(bool overwrite) { if (overwrite || state == null) state = new Spine.AnimationState(); }
    }

    /// <summary>A skeleton drawn in the world.</summary>
    public class SkeletonAnimation : MonoBehaviour
    {
        public SkeletonDataAsset skeletonDataAsset;
        [NonSerialized] Spine.AnimationState state;
        public Spine.AnimationState AnimationState => state ?? (state = new Spine.AnimationState());
        public void Initialize(bool overwrite) { if (overwrite || state == null) state = new Spine.AnimationState(); }
    }
}
