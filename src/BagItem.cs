/*
 * Shows one owned skin-like entry as a cell inside a parent BagViewController and keeps it in step
 * with two global events. SetItemInfo must fill its data first; "bag_refresh" then lowers its
 * count and destroys the cell at zero, and "bag_wear_refresh" marks only the matching cell as
 * worn. A click builds the spine preview in the parent, records this cell as selected and
 * refreshes the parent's buttons. SetDuration starts a one-second countdown on the remaining-time
 * label.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class BagItem : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
{
	private void Start()
	{
		EventCenter.Listen("bag_refresh", new EventDispatch.Callback(this.OnCountRefresh));
		EventCenter.Listen("bag_wear_refresh", new EventDispatch.Callback(this.OnWearRefreshItem));
		base.GetComponentInParent<BagViewController>();
		// Start reads type, so this scale only applies if SetItemInfo ran before Start.
		if (this.type == "tabspore")
		{
			this.spineObject.transform.parent.transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
		}
	}

	private void Update()
	{
	}

	private void OnDestroy()
	{
		EventCenter.Ignore("bag_refresh", new EventDispatch.Callback(this.OnCountRefresh));
		EventCenter.Ignore("bag_wear_refresh", new EventDispatch.Callback(this.OnWearRefreshItem));
		// Also ends any countdown started by SetDuration.
		base.StopAllCoroutines();
	}

	private void OnCountRefresh(params object[] datas)
	{
		// The payload is an item id and a removed amount, both boxed ints; other types make the
		// casts throw.
		int itemId = (int)datas[0];
		int removedCount = (int)datas[1];
		if (itemId != this.skinId)
		{
			return;
		}
		// Example: count 3 and removed 1 leaves 2 and updates the label; removed 3 reaches 0 and
		// destroys the cell.
		this.count -= removedCount;
		if (this.count <= 0)
		{
			UnityEngine.Object.Destroy(base.gameObject);
			return;
		}
		this.skinCount.text = "已拥有 " + this.count.ToString();
		base.GetComponentInParent<BagViewController>().UpdateBagButtonState();
	}

	private void OnWearRefreshItem(params object[] datas)
	{
		int wearSkinId = (int)datas[0];
		// Every cell gets this event, so the matching cell becomes worn and all others are cleared
		// to 0.
		this.weared = ((this.skinId == wearSkinId) ? 1 : 0);
		// The "new" badge stays hidden while the cell is worn.
		this.imageNewObject.SetActive(this.isNew && this.weared == 0);
		this.itemImageState.SetActive(this.weared != 0);
		if (this.weared != 0)
		{
			this.SetItemSpine();
			this.UpdateBagWearInfo(wearSkinId);
		}
	}

	private void UpdateBagWearInfo(int skinId)
	{
		BagViewController bagView = base.GetComponentInParent<BagViewController>();
		if (bagView)
		{
			bagView.UpdateWearInfo(skinId);
			bagView.UpdateBagButtonState();
		}
	}

	public void OnPointerUp(PointerEventData eventData)
	{
	}

	public void OnPointerDown(PointerEventData eventData)
	{
	}

	public void OnPointerClick(PointerEventData eventData)
	{
		this.SetItemSpine();
		BagViewController bagView = base.GetComponentInParent<BagViewController>();
		if (bagView)
		{
			bagView.SetSkinSelectCellName(this.cellName);
			bagView.UpdateBagButtonState();
			this.imageSelectObject.SetActive(true);
			if (this.type == "tabspore")
			{
				bagView.RunSporeAction(this.skinType, this.spineName);
			}
		}
	}

	public void RequestWearInfo()
	{
		if (this.weared == 0)
		{
			// durationSec is 0 until SetDuration runs, so keySkinId is sent unless the duration
			// was set to -1, in which case skinId is sent.
			MessageProxy.RequestWearInfo((this.durationSec != -1) ? this.keySkinId : this.skinId);
		}
	}

	public int GetSkinCount()
	{
		return this.count;
	}

	public int GetKeySkinId()
	{
		return this.keySkinId;
	}

	public bool IsWeared()
	{
		return this.weared != 0;
	}

	public void SetItemSpine()
	{
		BagViewController bagView = base.GetComponentInParent<BagViewController>();
		if (bagView == null)
		{
			return;
		}
		// The type picks which parent preview node gets the spine; any other type builds nothing.
		if (this.type == "tabsprite")
		{
			Tools.CreateItemNodeByType(this.skinType, this.spineName, bagView.spineObject);
			return;
		}
		if (this.type == "tabspore")
		{
			Tools.CreateItemNodeByType(this.skinType, this.spineName, bagView.sporeObject);
		}
	}

	public void SetItemInfo(string type, int weared, string spinName, int skinId, int keySkinId, bool isNew, string cellName, int skinType, int count)
	{
		this.type = type;
		this.weared = weared;
		this.spineName = spinName;
		this.skinId = skinId;
		this.keySkinId = keySkinId;
		this.isNew = isNew;
		this.cellName = cellName;
		this.skinType = skinType;
		this.count = count;
	}

	public int GetItemSkinId()
	{
		return this.skinId;
	}

	public void SetDuration(int duration)
	{
		// Stops the previous countdown so repeated calls don't run two timers on one label.
		base.StopAllCoroutines();
		this.durationSec = duration;
		this.remainTimeVal.gameObject.SetActive(duration > 0);
		if (duration > 0)
		{
			// Started by name, so the string must match the coroutine's method name exactly.
			base.StartCoroutine("ExperiencTime", duration);
		}
	}

	/// <summary>
	/// Example: 3 shows the formatted 3, 2 and 1 a second apart, then stops with the last text
	/// still shown.
	/// </summary>
	private IEnumerator ExperiencTime(int duration)
	{
		while (duration > 0)
		{
			this.remainTimeVal.text = Tools.GetFormatTimeExperienceCard(duration);
			duration--;
			yield return new WaitForSeconds(1f);
		}
		yield break;
	}

	public GameObject imageNewObject;

	public Text itemName;

	public GameObject itemFlagObject;

	public Text remainTimeVal;

	public GameObject spineObject;

	public GameObject itemImageState;

	public GameObject imageSelectObject;

	public Text skinCount;

	private string type;

	private string spineName;

	/// <summary>
	/// 1 when worn, 0 when not.
	/// </summary>
	private int weared;

	/// <summary>
	/// -1 selects skinId in RequestWearInfo; any other value selects keySkinId.
	/// </summary>
	private int durationSec;

	private int skinId;

	private int keySkinId;

	private int skinType;

	private bool isNew;

	private string cellName;

	private int count;
}
