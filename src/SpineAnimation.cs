/*
 * Attaches Spine skeleton data loaded from Resources to UI SkeletonGraphic components, looking
 * each asset up by name under spine/ with a _SkeletonData suffix.
 */
using Spine;
using Spine.Unity;
using UnityEngine;

public class SpineAnimation
{
    public static readonly SpineAnimation Instance = new SpineAnimation();

    public SkeletonGraphic CreateSpineAnimation(string spineName,GameObject parent)
    {
        // For example, "hero" loads "spine/hero_SkeletonData". A missing asset is logged and
        // returns null without touching parent.
        SkeletonDataAsset resource = Resources.Load(("spine/" + spineName) + "_SkeletonData") as SkeletonDataAsset;
        if (resource == null)
        {
            Debug.LogError("can not find spine resource: " + spineName);
            return null;
        }
        // Reuses an existing SkeletonGraphic so repeated calls don't stack components, and
        // Initialize(true) rebuilds it for the new data.
        SkeletonGraphic animation = parent.GetComponent<SkeletonGraphic>();
        if (animation == null)
        {
            animation = parent.AddComponent<SkeletonGraphic>();
        }
        animation.skeletonDataAsset = resource;
        animation.Initialize(true);
        return animation;
    }

    public void SwitchSkeletonDataAsset(SkeletonGraphic SkeletonAnima,string spineName)
    {
        SkeletonDataAsset resource = Resources.Load(("spine/" + spineName) + "_SkeletonData") as SkeletonDataAsset;
        // Assigns the loaded result as is and then reinitializes the existing component in place.
        SkeletonAnima.skeletonDataAsset = resource;
        SkeletonAnima.Initialize(true);

    }

}
