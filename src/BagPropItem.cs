/*
 * Shows one consumable bag item as a cell and opens the use popup when clicked. SetItemInfo reads
 * the item config, builds the cell name, fills the texts and image, and names the GameObject after
 * the cell. Each "bag_refresh" event with a matching id lowers the count; at zero the cell is
 * destroyed and, if the bag model lists no prop items, the parent shows its empty tip.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class BagPropItem : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
{
	private void Start()
	{
		EventCenter.Listen("bag_refresh", new EventDispatch.Callback(this.OnCountRefresh));
	}

	private void Update()
	{
	}

	private void OnDestroy()
	{
		EventCenter.Ignore("bag_refresh", new EventDispatch.Callback(this.OnCountRefresh));
	}

	private void OnCountRefresh(params object[] datas)
	{
		int itemId = (int)datas[0];
		int removedCount = (int)datas[1];
		if (itemId != this.itemId)
		{
			return;
		}
		this.count -= removedCount;
		if (this.count <= 0)
		{
			BagViewController bagView = base.GetComponentInParent<BagViewController>();
			// The empty tip shows only if BagModel already lists no prop items when this event
			// arrives.
			if (bagView != null && BagModel.instance.PropItems.Length == 0)
			{
				bagView.itemTips.SetActive(true);
			}
			UnityEngine.Object.Destroy(base.gameObject);
			return;
		}
		this.itemTextCount.text = "拥有数量：" + this.count.ToString();
	}

	private void SetItemNameCount(int itemType, int count, string itemName, int skin_id)
	{
		this.itemTextCount.text = "拥有数量：" + count.ToString();
		string skinName = "";
		// Only type 14 adds the skin name from skin_id's config; a missing config leaves no
		// prefix.
		if (itemType == 14)
		{
			Config.Item item = Config.GetItem(skin_id);
			skinName = ((item == null) ? "" : BallLanguage.instance.str(item.name));
		}
		this.itemTextName.text = skinName + BallLanguage.instance.str(itemName);
	}

	public bool SetItemInfo(int itemId, int count)
	{
		Config.Item item = Config.GetItem(itemId);
		if (item == null)
		{
			// Returns false with no fields or texts set, so the caller can drop the cell.
			return false;
		}
		// Example: item type 12 and id 305 give "Cell12_305", which also becomes the GameObject
		// name.
		this.cellName = "Cell" + item.itemType.ToString() + "_" + itemId.ToString();
		this.itemId = itemId;
		this.count = count;
		this.SetItemNameCount(item.itemType, count, item.name, item.skin_id);
		Tools.SetImageByItemId(this.imageBackground, itemId.ToString());
		base.gameObject.name = this.cellName;
		return true;
	}

	public void OnPointerUp(PointerEventData eventData)
	{
	}

	public void OnPointerDown(PointerEventData eventData)
	{
	}

	public void OnPointerClick(PointerEventData eventData)
	{
		BagViewController bagView = base.GetComponentInParent<BagViewController>();
		if (bagView)
		{
			this.imageSelectObject.SetActive(true);
			bagView.SetItemSelectCellName(this.cellName);
			GameObject itemUseView = Tools.AddUiView("PanelItemUse", "bag", null, false);
			BagItemUse itemUse = itemUseView.GetComponent<BagItemUse>();
			if (itemUse != null)
			{
				// The popup gets this cell's current count, so its own shortage check uses that
				// value.
				itemUse.SetParams(this.itemId, this.count);
			}
		}
	}

	public GameObject imageSelectObject;

	public Text itemTextName;

	public Text itemTextCount;

	public GameObject imageBackground;

	private string cellName;

	private int itemId;

	private int count;
}
