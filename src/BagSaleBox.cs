/*
 * Runs a sell dialog where the slider picks how many of one item to sell. SetParams builds the
 * preview, sets the slider range to 1..totalCount, reads the price and refreshes the labels. Each
 * slider or button change passes through UpdateTextCountValue, which keeps the amount at least 1
 * and recomputes the total. OK sends one sell request and closes after half a second.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BagSaleBox : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnDestroy()
	{
		base.StopAllCoroutines();
	}

	private void UpdateTextCountValue()
	{
		// The slider minimum is 0, so this raises any lower amount to 1.
		if (this.slider.value < 1f)
		{
			this.slider.value = 1f;
		}
		this.textCountValue1.text = this.slider.value.ToString();
		this.textCountValue2.text = "/" + this.slider.maxValue.ToString();
		this.buttonLess.interactable = (this.slider.value > 1f);
		this.buttonMore.interactable = (this.slider.value < this.slider.maxValue);
		// Example: amount 3 at price 50 shows 150.
		this.textTotalPriceValue.text = (this.slider.value * this.price).ToString();
	}

	public void SetParams(int skinId, int totalCount)
	{
		Config.Item item = Config.GetItem(skinId);
		Tools.CreateItemNodeByType(item.itemType, item.icon, this.showNodeObject);
		if (item.itemType == 2)
		{
			this.showNodeObject.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
		}
		this.slider.minValue = 0f;
		this.slider.maxValue = totalCount;
		this.slider.value = 1f;
		this.currSkinId = skinId;
		// A negative config value is treated as price 0.
		this.price = Mathf.Max(0, item.value);
		this.textPrice.text = this.price.ToString();
		this.textSkinName.text = BallLanguage.instance.str(item.name);
		this.UpdateTextCountValue();
	}

	public void OnSliderValueChange(float value)
	{
		this.UpdateTextCountValue();
	}

	public void OnCloseButtonClick()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public void OnLessButtonClick()
	{
		// Can step down to 0, but UpdateTextCountValue then sets it back to 1.
		this.slider.value = Mathf.Max(this.slider.minValue, this.slider.value - 1f);
		this.UpdateTextCountValue();
	}

	public void OnMoreButtonClick()
	{
		this.slider.value = Mathf.Min(this.slider.maxValue, this.slider.value + 1f);
		this.UpdateTextCountValue();
	}

	public void OnCancelButtonClick()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public void OnOkButtonClick()
	{
		// Blocks a second sell request while the dialog waits out its delayed destroy.
		if (this.isSold)
		{
			return;
		}
		this.isSold = true;
		// The slider's float value is truncated to an int amount.
		MessageProxy.ReqHallItem("sell", this.currSkinId, (int)this.slider.value);
		UnityEngine.Object.Destroy(base.gameObject, 0.5f);
	}

	public Text textSkinName;

	public GameObject showNodeObject;

	public Text textPrice;

	public Text textCountValue1;

	public Text textCountValue2;

	public Text textTotalPriceValue;

	public Slider slider;

	public Button buttonLess;

	public Button buttonMore;

	private int price;

	private int currSkinId;

	private bool isSold;
}
