using UnityEngine;

public class BackgroundFitter : MonoBehaviour
{
    // Start is called before the first frame update

    private void Awake()
    {
        var aspectFilter = gameObject.GetComponent<UnityEngine.UI.AspectRatioFitter>();
        if (aspectFilter == null)
        {
            aspectFilter = gameObject.AddComponent<UnityEngine.UI.AspectRatioFitter>();
        }
        aspectFilter.aspectMode= UnityEngine.UI.AspectRatioFitter.AspectMode.EnvelopeParent;
        aspectFilter.aspectRatio = 1.0f * cocos.ball.DESIGN_WIDTH / cocos.ball.DESIGN_HEIGHT;
    }
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
