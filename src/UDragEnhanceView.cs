/*
 * Forwards pointer drag deltas, and the end of each drag, to the enhance scroll view given through
 * SetScrollView. Until a view is set, drags do nothing beyond the base EventTrigger handling.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UDragEnhanceView : EventTrigger {
    EnhanceScrollView enhanceScrollView;
    public void SetScrollView(EnhanceScrollView view) {
        enhanceScrollView = view;
    }
    public override void OnBeginDrag(PointerEventData eventData) {
        base.OnBeginDrag(eventData);
    }
    public override void OnDrag(PointerEventData eventData) {
        base.OnDrag(eventData);
        if (enhanceScrollView != null) {
            enhanceScrollView.OnDragEnhanceViewMove(eventData.delta);
        }
    }
    //拖动结束
    public override void OnEndDrag(PointerEventData eventData) {
        base.OnEndDrag(eventData);
        if (enhanceScrollView != null) {
            enhanceScrollView.OnDragEnhanceViewEnd();
        }
    }
}
