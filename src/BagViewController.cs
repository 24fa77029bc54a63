/*
 * Drives the bag panel, which has three tabs fed from BagModel.instance: SpriteItems and
 * SporeItems become skin cells built from spritePerfab, and PropItems become cards built from
 * itemCardPerfab. Start hides the lobby, builds a five-object spore pool under skinShowObject and
 * reads the worn ids from Me.inst. It then calls every tab handler with its toggle state, so only
 * the tab whose toggle is on gets built. A tab handler records its name in the static
 * selectedTabName, empties the grid, resizes it, refills it and refreshes the preview and the
 * buttons. The selected cell is tracked by its GameObject name, and the use and sale buttons look
 * that name up again under gridLayoutPanel.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class BagViewController : MonoBehaviour
{
    public GameObject spritePerfab;
    public GameObject itemCardPerfab;
	public GameObject gridLayoutPanel;
	public GameObject spineObject;
	public GameObject sporeObject;
	public GameObject skinShowObject;
    public Button bagUseButton;
    public Button bagSaleButton;
    public Toggle toggleSprite;
    public Toggle toggleSpore;
    public Toggle toggleItem;
    public Text coinValue;
    public Text diamondValue;
    public Text tabTextSprite;
    public Text tabTextSpore;
    public Text tabTextItem;
    public Image tabImageSprite;
    public Image tabImageSpore;
    public Image tabImageItem;
    public GameObject itemTips;

    /// <summary>
    /// GridLayoutGroup on gridLayoutPanel, cached in Awake. Cells are parented to its transform,
    /// which is the same transform that the Find calls on gridLayoutPanel search.
    /// </summary>
    private GridLayoutGroup grid;
    /// <summary>
    /// Skin ids currently worn. They are first read from Me.inst in Start and later changed through
    /// UpdateWearInfo. The sprite and spore ids decide what the preview objects show.
    /// </summary>
    private int wearedSpriteId;
    private int wearedHaloId;
    private int wearedSporeId;


    /// <summary>
    /// Name of the highlighted cell, in the form built in RefreshBagItem. The starting value "-1"
    /// is not a name RefreshBagItem builds, so lookups with it find nothing until a cell is
    /// selected.
    /// </summary>
    private string selectedCellName;
    private Sprite disableButtonSpirte;
    private Sprite enableButtonSpirte;
    /// <summary>
    /// Five preview objects for the spore animation, created once in Start and reused by every
    /// RunSporeAction call.
    /// </summary>
    private GameObject[] sporePool;

    /// <summary>
    /// Static, so every instance shares it. It is also handed to each BagItem through SetItemInfo.
    /// </summary>
    public static string selectedTabName;
    
    private void Awake()
    {
        // Awake runs before Start, so the grid is cached before the tab handlers in Start use it.
        grid = gridLayoutPanel.GetComponent<GridLayoutGroup>();
    }

    private void Start()
    {
        EventCenter.Trigger("set_active_lobby", false);
        // The pool must exist before the tab handlers below run, because they reach RunSporeAction
        // through SetWearedSporeSpine.
        sporePool = new GameObject[5];
        for (int i = 0; i < sporePool.Length; i++)
        {
            sporePool[i] = new GameObject("sporePool" + i, typeof(RectTransform));
            sporePool[i].transform.SetParent(skinShowObject.transform);
            // Placing each pool object first among skinShowObject's children makes it draw behind
            // the other preview content.
            sporePool[i].transform.SetAsFirstSibling();
            sporePool[i].SetActive(false);
        }
        if (BagModel.instance != null)
        {
            BagModel.instance.IsBagOpen = true;
        }

        disableButtonSpirte = Resources.Load("atlas/common/tab_btn_disable", typeof(Sprite)) as Sprite;
        enableButtonSpirte = Resources.Load("atlas/common/settle_button", typeof(Sprite)) as Sprite;
        // Keeps the coin and diamond labels current while the panel is open; OnDestroy removes
        // this listener.
        EventCenter.Listen("update_user_info", OnUpdateUserInfo);
        coinValue.text = Me.inst.gold.ToString();
        diamondValue.text = Me.inst.diamond.ToString();
        selectedCellName = "-1";

        wearedSpriteId = Me.inst.cursprite;
        wearedSporeId = Me.inst.curspore;
        wearedHaloId = Me.inst.curhalo;

        // Each handler does nothing when passed false, so only the tab whose toggle is on is built
        // here.
        OnTabSpriteClick(toggleSprite.isOn);
        OnTabSporeClick(toggleSpore.isOn);
        OnTabItemClick(toggleItem.isOn);
    }
    
    private void OnDestroy()
    {
        if (BagModel.instance != null)
        {
            BagModel.instance.IsBagOpen = false;
        }
        EventCenter.Ignore("update_user_info", OnUpdateUserInfo);
        StopAllCoroutines();
    }

	private void OnUpdateUserInfo(object[] args)
	{
		coinValue.text = Me.inst.gold.ToString();
        diamondValue.text = Me.inst.diamond.ToString();
	}
    
    private void OnBagRefresh(params object[] args)
    {
        OnTabSpriteClick(selectedTabName == "tabsprite");
        OnTabSporeClick(selectedTabName == "tabspore");
        OnTabItemClick(selectedTabName == "tabItem");
    }


    


    private void AddItemGrid(GameObject item)
    {
        if (item)
        {
            item.transform.SetParent(grid.transform);
            item.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }

    /// <summary>
    /// Destroy only takes effect at the end of the frame, so DetachChildren is what removes the old
    /// cells from the grid at once. Without it, the rebuild and the Find lookups later in the same
    /// call would still see the old cells.
    /// </summary>
    private void ClearGrid()
    {
        foreach (Transform child in grid.gameObject.transform)
        {
            Destroy(child.gameObject);
        }
        grid.transform.DetachChildren();
    }

    /// <summary>
    /// Builds one skin cell per item that has a config entry; items without one are skipped. It
    /// sorts the passed array in place first, so SkinItem must be comparable. Worn items get the
    /// spine and highlight and become the selected cell, and when several are worn the last one
    /// wins.
    /// </summary>
    private void RefreshBagItem(SkinItem[] items)
    {
        Array.Sort(items);
        int wearedTmpId = 0;
        for (int j = 0; j < items.Length; j++)
        {
            SkinItem skinitem = items[j];
            var item = Config.GetItem(skinitem.skinId);
            if (item != null)
            {
                GameObject cellObject =  Instantiate(spritePerfab, transform.position, transform.rotation);
                BagItem bagItem = cellObject.GetComponent<BagItem>();
                // Example: itemType 1, skinId 1005 and keySkinId 0 give "Cell1_1005"; with
                // keySkinId 2003 the name becomes "Cell1_2003". This name is how the cell is found
                // again later.
                string cellName = "Cell" + item.itemType +"_" + (skinitem.keySkinId == 0 ? skinitem.skinId.ToString() : skinitem.keySkinId.ToString());
                cellObject.name = cellName;
                bagItem.SetItemInfo(selectedTabName, skinitem.weared, item.icon, skinitem.skinId, skinitem.keySkinId, skinitem.isNew, cellName, item.itemType, skinitem.count);
                // The new badge stays hidden on a worn skin even when isNew is set.
                bagItem.imageNewObject.SetActive(skinitem.isNew && skinitem.weared == 0);
                bagItem.itemImageState.SetActive(skinitem.weared != 0);
                bagItem.itemName.text = BallLanguage.instance.str(item.name);
                // The quality flag appears only above quality 1. Its sprite is replaced below when
                // a quality icon can be loaded.
                bagItem.itemFlagObject.SetActive(item.skin_quality > 1);
                bagItem.skinCount.text = "已拥有 " + skinitem.count;
                AddItemGrid(cellObject);
                if (skinitem.weared != 0)
                {
                    wearedTmpId = skinitem.skinId;

                    bagItem.SetItemSpine();
                    bagItem.imageSelectObject.SetActive(true);
                    selectedCellName = cellName;
                }
                Tools.CreateItemNodeByType(item.itemType, item.icon, bagItem.spineObject);
                string qualityIcon = Tools.GetQualityIconByType(item.skin_quality);
                // An empty icon name, or a resource that fails to load, leaves the prefab's own
                // flag sprite in place.
                if (qualityIcon != "")
                {
                    var sprite = Resources.Load<Sprite>("zh/" + qualityIcon);
                    if(sprite)
                    {
                        bagItem.itemFlagObject.GetComponent<Image>().sprite = sprite;
                    }
                }
                bagItem.SetDuration(skinitem.duration);
            }
        }

        // 0 means no worn item was met, and the stored worn id for this tab is then left
        // unchanged.
        if(wearedTmpId != 0)
        {
            UpdateWearInfo(wearedTmpId);
        }
    }

    /// <summary>
    /// Keeps a card only when the prefab has BagPropItem and SetItemInfo accepts the item.
    /// Otherwise the new object is destroyed at once, so no half-filled card stays in the grid.
    /// </summary>
    private void RefreshCardItem(PropItem[] items)
    {
        Array.Sort(items);
        for (int i = 0; i < items.Length; i++)
        {
            PropItem propItem = items[i];
            GameObject cellObject =  Instantiate(itemCardPerfab, transform.position, transform.rotation);
            BagPropItem bagPropItem = cellObject.GetComponent<BagPropItem>();
            if (bagPropItem != null)
            {
                if (bagPropItem.SetItemInfo(propItem.itemId, propItem.count))
                {
                    AddItemGrid(cellObject);
                    continue;
                }
            }
            Destroy(cellObject);
        }
    }

    /// <summary>
    /// Does nothing when Config.GetItem has no entry for the worn id; otherwise it builds the item
    /// node on spineObject.
    /// </summary>
    private void SetWearedSpriteSpine()
    {
        var item = Config.GetItem(wearedSpriteId);
        if (item == null)
        {
            return;
        }
        Tools.CreateItemNodeByType(item.itemType, item.icon, spineObject);
    }

    private void SetWearedSporeSpine()
    {
        var item = Config.GetItem(wearedSporeId);
        if (item == null)
        {
            return;
        }
        Tools.CreateItemNodeByType(item.itemType, item.icon, sporeObject);
        // Besides building the node on sporeObject, this also restarts the spore pool animation
        // with the same skin.
        RunSporeAction(item.itemType, item.icon);
    }

    /// <summary>
    /// Layout shared by both skin tabs. With padding and spacing of 10, three columns of width 206
    /// take 10 + 3*206 + 2*10 + 10 = 658 units, against the 658.5 width set on the parent.
    /// anchoredPosition is reset so the content starts at its anchor.
    /// </summary>
    private void ChangeSpriteScrollViewSize()
    {
        RectTransform rectTransform = gridLayoutPanel.GetComponent<RectTransform>();
        RectTransform parentRectTransform = gridLayoutPanel.transform.parent.gameObject.GetComponent<RectTransform>();
        rectTransform.anchoredPosition = Vector3.zero;
        parentRectTransform.sizeDelta = new Vector2(658.5f, 547f);
        grid.padding.left = 10;
        grid.padding.right = 10;
        grid.padding.top = 10;
        grid.padding.bottom = 10;
        grid.cellSize = new Vector2(206f, 262f);
        grid.spacing = new Vector2(10f, 10f);
        grid.constraintCount = 3;
    }
    
    /// <summary>
    /// Spore cells use exactly the sprite-cell layout.
    /// </summary>
    private void ChangeSporeScrollViewSize()
    {
        ChangeSpriteScrollViewSize();
    }

    /// <summary>
    /// Layout for prop cards: four columns of 206 by 212 cells, with wider spacing and padding,
    /// inside a larger parent.
    /// </summary>
    private void ChangeItemScrollViewSize()
    {
        RectTransform rectTransform = gridLayoutPanel.GetComponent<RectTransform>();
        RectTransform parentRectTransform = gridLayoutPanel.transform.parent.gameObject.GetComponent<RectTransform>();
        rectTransform.anchoredPosition = Vector3.zero;
        parentRectTransform.sizeDelta = new Vector2(932f, 521f);
        grid.padding.left = 23;
        grid.padding.right = 21;
        grid.padding.top = 41;
        grid.padding.bottom = 41;
        grid.cellSize = new Vector2(206f, 212f);
        grid.spacing = new Vector2(23f, 28f);
        grid.constraintCount = 4;
    }

    /// <summary>
    /// StopMovement drops any scroll inertia left over from the previous tab. A normalizedPosition
    /// of (0, 1) is the left and top end of a ScrollRect.
    /// </summary>
    private void ScrollToTop()
    {
        ScrollRect scrollRect = gridLayoutPanel.transform.parent.GetComponent<ScrollRect>();
        if (scrollRect != null)
        {
            scrollRect.StopMovement();
            scrollRect.normalizedPosition = new Vector2(0, 1);
        }
    }

    /// <summary>
    /// The image of the tab whose toggle is on gets full alpha, and the others get 0.6. The two
    /// text colours differ only in RGB; both use alpha 153.
    /// </summary>
    private void ResetTabTextColor()
    {
        Color spriteColor = tabImageSprite.color;
        Color sporeColor = tabImageSpore.color;
        Color itemColor = tabImageItem.color;
        spriteColor.a = toggleSprite.isOn ? 1f : 0.6f;
        sporeColor.a = toggleSpore.isOn ? 1f : 0.6f;
        itemColor.a = toggleItem.isOn ? 1f : 0.6f;
        tabImageSprite.color = spriteColor;
        tabImageSpore.color = sporeColor;
        tabImageItem.color = itemColor;

        tabTextSprite.color = toggleSprite.isOn ? new Color32(194, 249, 255, 153) : new Color32(103, 159, 195, 153);
        tabTextSpore.color = toggleSpore.isOn ? new Color32(194, 249, 255, 153) : new Color32(103, 159, 195, 153);
        tabTextItem.color = toggleItem.isOn ? new Color32(194, 249, 255, 153) : new Color32(103, 159, 195, 153);
    }

    /// <summary>
    /// Looks up the selected cell. For a skin cell it disables the use button when that skin is
    /// already worn. The sale button only swaps sprite, looking enabled when more than one copy is
    /// owned, which matches the count rule in OnSaleButtonClick. Nothing changes when the cell is
    /// not found, for example when the stored name belongs to a cell that has been cleared.
    /// </summary>
    public void UpdateBagButtonState()
    {
        Transform tran = gridLayoutPanel.transform.Find(selectedCellName);
        if (tran != null)
        {
            BagItem item = tran.gameObject.GetComponent<BagItem>();
            if (item != null)
            {
                Text text = bagUseButton.transform.Find("Text").gameObject.GetComponent<Text>();
                if (item.IsWeared())
                {
                    bagUseButton.interactable = false;
                    text.text = "使用中";
                }
                else
                {
                    bagUseButton.interactable = true;
                    text.text = "使用";
                }
                bagSaleButton.image.sprite = item.GetSkinCount() > 1 ? enableButtonSpirte : disableButtonSpirte;
            }
        }
    }

    /// <summary>
    /// Random.Range with int arguments excludes its maximum, so 2 or 3 pool objects fly left and
    /// the rest of the five fly right, each for 1 or 2 seconds. Every pool object is shown and
    /// re-skinned on each call. DOKill first stops any tween left from an earlier call.
    /// </summary>
    public void RunSporeAction(int skinType, string spineName)
    {
        int sporeNumber = UnityEngine.Random.Range(2, 4);
        float posX = 0;
        float posY = -65f;
        float posZ = 0;
        float width = 90f;

        for (int i = 0; i < sporeNumber; i++)
        {
            sporePool[i].transform.DOKill();
            sporePool[i].transform.localPosition = new Vector3(posX, posY, posZ);
            sporePool[i].SetActive(true);
            Tools.CreateItemNodeByType(skinType, spineName, sporePool[i]);
            // Example with sporeNumber 2 and width 90: i = 0 moves to (-45, -150) and i = 1 moves
            // to (-90, -135), so each one goes further out and higher.
            float xVal = posX - (i + 1) * (width / sporeNumber);
            float yVal = posY - 100f + 15f * (i + 1);
            sporePool[i].transform.DOLocalMove(new Vector3(xVal, yVal, posZ), UnityEngine.Random.Range(1, 3));
        }

        int j = 1;
        for (int i = sporeNumber; i < sporePool.Length; i++)
        {
            sporePool[i].transform.DOKill();
            sporePool[i].transform.localPosition = new Vector3(posX, posY, posZ);
            sporePool[i].SetActive(true);
            Tools.CreateItemNodeByType(skinType, spineName, sporePool[i]);
            // With sporeNumber 2, the remaining three split 90 into steps of 30, moving to (30,
            // -150), (60, -135) and (90, -120).
            float xVal = posX + j * (width / (sporePool.Length - sporeNumber));
            float yVal = posY - 100f + 15f * j;
            sporePool[i].transform.DOLocalMove(new Vector3(xVal, yVal, posZ), UnityEngine.Random.Range(1, 3));
            j++;
        }
    }

    /// <summary>
    /// Stores id as the worn id for the current tab. Any other tab name, such as "tabItem", changes
    /// nothing.
    /// </summary>
    public void UpdateWearInfo(int id)
    {
        if (selectedTabName == "tabsprite")
        {
            wearedSpriteId = id;
        }
        else if (selectedTabName == "tabspore")
        {
            wearedSporeId = id;
        }
        else if (selectedTabName == "tabhalo")
        {
            wearedHaloId = id;
        }
    }

    /// <summary>
    /// Runs only when the toggle turns on. Order matters here: the grid is cleared before it is
    /// resized and refilled, and the button state is read only after RefreshBagItem has set
    /// selectedCellName.
    /// </summary>
    public void OnTabSpriteClick(bool value)
    {
        if (value)
        {
            selectedTabName = "tabsprite";
            itemTips.SetActive(false);
            ResetTabTextColor();
            ClearGrid();
            ScrollToTop();
            SetWearedSpriteSpine();
            SetWearedSporeSpine();
            ChangeSpriteScrollViewSize();
            RefreshBagItem(BagModel.instance.SpriteItems);
            UpdateBagButtonState();
            skinShowObject.SetActive(true);
        }
    }

    /// <summary>
    /// Same steps as the sprite tab, but fed from SporeItems.
    /// </summary>
    public void OnTabSporeClick(bool value)
    {
        if (value)
        {
            selectedTabName = "tabspore";
            itemTips.SetActive(false);
            ResetTabTextColor();
            ClearGrid();
            ScrollToTop();
            SetWearedSpriteSpine();
            SetWearedSporeSpine();
            ChangeSporeScrollViewSize();
            RefreshBagItem(BagModel.instance.SporeItems);
            UpdateBagButtonState();
            skinShowObject.SetActive(true);
        }
    }

    public void OnTabItemClick(bool value)
    {
        if (value)
        {
            selectedTabName = "tabItem";
            // The empty-bag tip shows only when there are no prop items. The skin preview is
            // hidden on this tab, and the use and sale buttons are not updated.
            itemTips.SetActive(BagModel.instance.PropItems.Length == 0);
            ResetTabTextColor();
            ClearGrid();
            ScrollToTop();
            ChangeItemScrollViewSize();
            skinShowObject.SetActive(false);
            RefreshCardItem(BagModel.instance.PropItems);
        }
    }

    /// <summary>
    /// Destroying the panel runs OnDestroy, which clears IsBagOpen and removes the listener.
    /// </summary>
    public void OnReturnClick()
    {
        EventCenter.Trigger("set_active_lobby", true);
        Destroy(gameObject);
    }

    /// <summary>
    /// Moves the highlight. A repeated name returns early, so the current cell's highlight is not
    /// switched off. Otherwise the previous skin cell's highlight is hidden before the new name is
    /// stored. This method does not turn on the new cell's highlight.
    /// </summary>
    public void SetSkinSelectCellName(string cellName)
    {
        if(cellName == selectedCellName)
        {
            return;
        }
        Transform tran = gridLayoutPanel.transform.Find(selectedCellName);
        if (tran != null)
        {
            tran.gameObject.GetComponent<BagItem>().imageSelectObject.SetActive(false);
        }
        selectedCellName = cellName;
    }

    /// <summary>
    /// Same as SetSkinSelectCellName, but for prop cards, whose highlight lives on BagPropItem.
    /// </summary>
    public void SetItemSelectCellName(string cellName)
    {
        if(cellName == selectedCellName)
        {
            return;
        }
        Transform tran = gridLayoutPanel.transform.Find(selectedCellName);
        if (tran != null)
        {
            tran.gameObject.GetComponent<BagPropItem>().imageSelectObject.SetActive(false);
        }
        selectedCellName = cellName;
    }

    /// <summary>
    /// The wear request itself is made by BagItem.RequestWearInfo. Nothing happens when no selected
    /// cell is found.
    /// </summary>
    public void OnUseButtonClick()
    {
        Transform tran = gridLayoutPanel.transform.Find(selectedCellName);
        if (tran)
        {
            tran.gameObject.GetComponent<BagItem>().RequestWearInfo();
        }
    }

    /// <summary>
    /// Selling needs more than one copy and a keySkinId of 0. Each failing check sends a msg_tips
    /// event and stops. The sale box receives the count minus one, so 3 owned gives 2.
    /// </summary>
    public void OnSaleButtonClick()
    {
        Transform tran = gridLayoutPanel.transform.Find(selectedCellName);
        if (tran != null)
        {
            BagItem item = tran.gameObject.GetComponent<BagItem>();
            if(item == null)
            {
                return;
            }
            if (item.GetSkinCount() <= 1)
            {
                EventCenter.Trigger("msg_tips", "当前仅有1款该皮肤，不可出售");
                return;
            }
            if (item.GetKeySkinId() != 0)
            {
                EventCenter.Trigger("msg_tips", "当前皮肤为体验皮肤，不可出售");
                return;
            }
            GameObject saleBox = Tools.AddUiView("PanelSale", "bag");
            saleBox.GetComponent<BagSaleBox>().SetParams(item.GetItemSkinId(), item.GetSkinCount() - 1);
        }
    }
}
