/*
 * Fills the use-item popup from an item's config and sends a request to open one unit of it.
 * SetParams stores the id and count, looks up the config and sends item types 12, 13 and 14 to
 * their own text handlers, then sets the background image. The use button either shows a shortage
 * tip and closes after half a second, or sends the request and closes after the same delay.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BagItemUse : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	private void HandleCoinCard(int count, string itemName, string desc, int time)
	{
		this.textItemCount.text = "拥有：" + count.ToString();
		this.textItemName.text = BallLanguage.instance.str(itemName);
		// Each "*" in the localized description becomes the time value.
		this.textItemDesc.text = BallLanguage.instance.str(desc).Replace("*", time.ToString());
	}

	private void HandleExpCard(int count, string itemName, string desc, int time)
	{
		this.textItemCount.text = "拥有：" + count.ToString();
		this.textItemName.text = BallLanguage.instance.str(itemName);
		this.textItemDesc.text = BallLanguage.instance.str(desc).Replace("*", time.ToString());
	}

	private void HandleSkinCard(int skin_id, int count, string itemName, string desc, int time, int value)
	{
		Config.Item item = Config.GetItem(skin_id);
		if (item == null)
		{
			Debug.Log("can not find itemConfig, itemId: " + skin_id);
			return;
		}
		string skinName = BallLanguage.instance.str(item.name);
		this.textItemCount.text = "拥有：" + count.ToString();
		this.textItemName.text = skinName + BallLanguage.instance.str(itemName);
		// In the skin description "#" becomes the skin name, "*" the time and "&" the value.
		this.textItemDesc.text = BallLanguage.instance.str(desc).Replace("#", skinName).Replace("*", time.ToString()).Replace("&", value.ToString());
	}

	public void SetParams(int itemId, int count)
	{
		this.useItemId = itemId;
		this.itemCount = count;
		Config.Item item = Config.GetItem(itemId);
		if (item == null)
		{
			Debug.Log("can not find itemConfig, itemId: " + itemId);
			return;
		}
		int itemType = item.itemType;
		// Missing config or any other type returns early, so the texts and background image are
		// not set.
		if (itemType != 12)
		{
			if (itemType != 13)
			{
				if (itemType != 14)
				{
					Debug.Log("Unknow itemType: " + item.itemType);
					return;
				}
				this.HandleSkinCard(item.skin_id, count, item.name, item.item_describe, item.time, item.value);
			}
			else
			{
				this.HandleExpCard(count, item.name, item.item_describe, item.time);
			}
		}
		else
		{
			this.HandleCoinCard(count, item.name, item.item_describe, item.time);
		}
		Tools.SetImageByItemId(this.imageBackground, itemId.ToString());
	}

	public void OnCloseButtonClick()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public void OnUseButtonClick()
	{
		// With no units left it shows a half-second tip and closes through ExitWindow.
		if (this.itemCount < 1)
		{
			EventCenter.Trigger("msg_tips", new object[]
			{
				"数量不足",
				0.5f
			});
			base.StartCoroutine("ExitWindow");
			return;
		}
		// Asks to open exactly one unit, using the id stored by SetParams.
		MessageProxy.ReqHallItem("open", this.useItemId, 1);
		UnityEngine.Object.Destroy(base.gameObject, 0.5f);
	}

	private System.Collections.IEnumerator ExitWindow()
	{
		yield return new WaitForSeconds(0.5f);
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public GameObject imageBackground;

	public Text textItemName;

	public Text textItemCount;

	public Text textItemDesc;

	private int useItemId;

	private int itemCount;
}
