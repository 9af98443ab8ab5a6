/*
 * Builds a two-level dropdown menu from a Lua table: each entry becomes a category button named
 * DropdownBtnN, with item buttons named ItemN under its DropList child. SetData clears the lists
 * and rebuilds everything through InItUI, which reuses existing children, clones the templates
 * when a child is missing and hides leftovers. A click on a category toggles its list. A click on
 * an item selects that one item across all categories and invokes its handler, with the indices
 * recovered from the object names. Every visual change ends in ReLayout, which settles the layout
 * over the following frame ends.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using XLua;
using Object = UnityEngine.Object;

/*================================
 * @usage: 下拉菜单
 *================================*/
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class DropdownList : MonoBehaviour
{
	
		private GameObject prefab;
		private ContentSizeFitter sizeFitter;
		private VerticalLayoutGroup layoutGroup;
	
		private List<SingleDrop> allList;                         //下拉菜单的主分类和子分类
		private Dictionary<UIButton, List<UIButton>> allBtns;     //分类类型的按钮，子类型按钮
		private List<DropdownUIButton> dropdownBtnList;           //包含对应的按钮类型和子类型按钮列表的结构体列表
		/// <summary>
		/// Counts the item buttons cloned for each category, indexed like allList; its length is
		/// the number of category buttons cloned, which bounds the loop that hides extra
		/// categories.
		/// </summary>
		private List<int> dropListBtnCounts;                      //每个分类的子分类按钮个数

		private UIButton curMainBtn;  //当前主分类按钮
		private UIButton curSubBtn;   //当前子分类按钮

		/// <summary>
		/// Set to the first category, then replaced by the category at mainIndex when that index
		/// exists.
		/// </summary>
		private UIButton defaultBtn;  //默认展开的第一个按钮
	
		public struct DropdownUIButton
		{
			//按钮类型对应的按钮预制体
			public UIButton mBtn;
			//子按钮类型对应的按钮预制体
			public  List<UIButton> subBtns;
		
			public DropdownUIButton(UIButton m , List<UIButton> list) 
			{
				mBtn = m;
				subBtns = list;
			}
		}

		private void Awake()
		{
			prefab = transform.Find("DropdownBtn").gameObject;
			sizeFitter = transform.GetComponent<ContentSizeFitter>();
			layoutGroup = transform.GetComponent<VerticalLayoutGroup>();
			allList = new List<SingleDrop>();
			allBtns = new Dictionary<UIButton, List<UIButton>>();
			dropdownBtnList = new List<DropdownUIButton>();
			dropListBtnCounts = new List<int>();
		}

		private void OnBecameVisible()
		{
			ReLayout();
		}

		/// <summary>
		/// mainIndex and subIndex are zero-based and choose the category that starts open and the
		/// item that starts selected; a mainIndex past the end leaves every category closed.
		/// </summary>
		public void SetData(LuaTable cfg , int mainIndex = 0, int subIndex = 0)
		{
			allList.Clear();
			allBtns.Clear();
			dropdownBtnList.Clear();
			
			cfg.ForEach<int,SingleDrop>(ForEachDropList);
			InItUI(mainIndex, subIndex);
		}

		private void ForEachDropList(int k,SingleDrop v)
		{
			allList.Add(v);
		}

		private void InItUI(int mainIndex = 0 , int subIndex = 0)
		{
			for (int i = 0; i < allList.Count; i++)
			{
				//刷新分类列表
				var go = transform.Find("DropdownBtn" + (i + 1));
				if (go == null)
				{
					go = ObjectUtil.CreateGameObject(prefab , transform , "DropdownBtn" + (i + 1)).transform;
					dropListBtnCounts.Add(0);
				}
				go.gameObject.SetActive(true);
				var btn = (UIButton)go.GetOrAddComponent(typeof(UIButton));
				
				if (i == 0)
				{
					defaultBtn = btn;
				}
				
				btn.AddEventListener(OnMain, UIButtonEvent.CLICK);
				go.Find("Normal/Label").GetComponent<Text>().text = allList[i].mainName;
				go.Find("Selected/Label").GetComponent<Text>().text = allList[i].mainName;
				
				if (!allBtns.ContainsKey(btn))
				{
					allBtns.Add(btn, new List<UIButton>());
				}
				var ddb = new DropdownUIButton(btn,new List<UIButton>());
				dropdownBtnList.Add(ddb);
				var dropList = go.Find("DropList");
				//设置默认主分类
				if (i == mainIndex)
				{
					btn.selected = true;
					defaultBtn = btn;
					dropList.gameObject.SetActive(true);
					curMainBtn = btn;
				}
				else
				{
					btn.selected = false;
					dropList.gameObject.SetActive(false);
				}
				
				//刷新子分类下拉菜单
				var gameObject = dropList.Find("Item").gameObject;
				for (int j = 0; j < allList[i].items.Count; j++)
				{
					var itemGo = dropList.Find("Item" + (j  + 1));
					if (itemGo == null)
					{
						itemGo = ObjectUtil.CreateGameObject(gameObject , dropList , "Item" + (j + 1)).transform;
						dropListBtnCounts[i] = dropListBtnCounts[i] + 1;
					}
					itemGo.gameObject.SetActive(true);
					var itemBtn = (UIButton)itemGo.GetOrAddComponent(typeof(UIButton));
					itemBtn.AddEventListener(OnSub, UIButtonEvent.CLICK);
					if (itemGo.Find("Normal/Text") != null)
					{
						itemGo.Find("Normal/Text").GetComponent<Text>().text = allList[i].items[j].name;
						itemGo.Find("Selected/Text").GetComponent<Text>().text = allList[i].items[j].name;
					}

					allBtns[btn].Add(itemBtn);
					ddb.subBtns.Add(itemBtn);
					//设置默认子分类
					if (j == subIndex && i == mainIndex)
					{
						itemBtn.selected = true;
						curSubBtn = itemBtn;
					}
					else
					{
						itemBtn.selected = false;
					}
				}
				
				//关闭多余的子按钮
				for (int j = allList[i].items.Count + 1; j <= dropListBtnCounts[i]; j++)
				{
					var itemGo = dropList.Find("Item" + j);
					if (itemGo != null)
					{
						itemGo.gameObject.SetActive(false);
					}
				}
			}
			
			//关闭多余主分类按钮
			for (int i = allList.Count + 1; i <= dropListBtnCounts.Count; i++)
			{
				var go = transform.Find("DropdownBtn" + i);
				if (go != null)
				{
					go.gameObject.SetActive(false);
				}
			}
			
			ReLayout();
		}

		/// <summary>
		/// Turns the size fitter off and lays out once now, turns it back on at the next frame end,
		/// and one frame end later forces the vertical layout and a full rebuild, so sizes settle
		/// after children are shown or hidden.
		/// </summary>
		private void ReLayout()
		{
			sizeFitter.enabled = false;
			sizeFitter.SetLayoutVertical();

			// Removing the pending callback before adding it keeps repeated ReLayout calls from
			// stacking registrations.
			TimeManager.Instance.RemoveDelay(EndFrameCall);
			TimeManager.Instance.AddCallEndOfFrame(EndFrameCall);
		}
	
		private void EndFrameCall(params object[] args)
		{
			sizeFitter.enabled = true;
			TimeManager.Instance.RemoveDelay(EndFrameCall);
			TimeManager.Instance.AddCallEndOfFrame(EndFrameCall2);
		}
	
		private void EndFrameCall2(params object[] args)
		{
			layoutGroup.SetLayoutVertical();
			LayoutRebuilder.ForceRebuildLayoutImmediate(transform.rectTransform());
			TimeManager.Instance.RemoveDelay(EndFrameCall2);

		}
		
		//点击分类按钮，改变下拉菜单状态
		private void OnMain(UIButton btn)
		{
			// Flips only the clicked category: an open one closes and a closed one opens along
			// with its DropList. Other categories keep their state, and curMainBtn changes only
			// when a category opens.
			foreach (var key in allBtns.Keys)
			{
				if (key == btn)
				{
					var selected = btn.selected;
					key.selected = !selected;
					key.transform.Find("DropList").gameObject.SetActive(!selected);

					if (key.selected)
					{
						curMainBtn = key;
					}
				}
			}
			
			ReLayout();
		}

		//选中分类按钮，重新排版
		private void OnSub(UIButton btn)
		{
			UIButton key = null;
			// Every item in every category is deselected except the clicked one, whose owning
			// category becomes key.
			foreach (var v in allBtns)
			{
				for (int i = 0; i < v.Value.Count; i++)
				{
					if (v.Value[i] == btn)
					{
						key = v.Key;
						curSubBtn = v.Value[i];
						curSubBtn.selected = true;
					}
					else
					{
						v.Value[i].selected = false;
					}
				}
			}
			
			ReLayout();

			//掉C#函数，回调方法
			if (key == null)
			{
				return;
			}
			var index1Str = key.gameObject.name;
			// Names carry one-based indices after fixed prefixes: DropdownBtn is 11 characters and
			// Item is 4, so DropdownBtn3 and Item2 give 3 and 2, which read allList[2].items[1].
			var index1 = (index1Str.Substring(11,index1Str.Length - 11)).ToInt32();
			var index2Str = btn.gameObject.name;
			var index2 = index2Str.Substring(4,index2Str.Length - 4).ToInt32();
			// The handler receives the item's arg and is skipped when it is null.
			allList[index1 - 1].items[index2 - 1].handler?.Invoke(allList[index1 - 1].items[index2 - 1].arg);
		}

		//默认显示第二级菜单总列表第一项
		public void ShowDefault()
		{
			if (defaultBtn != null)
			{
				OnMain(defaultBtn);
			}
		}

		//选中主分类按钮和其子分类
		public void ShowNumMainList(int index , int index2)
		{
			// Indices are one-based. ShowDefault toggles the default category first, so when index
			// points at that same category it is toggled twice.
			ShowDefault();
			var btnStruct = dropdownBtnList[index - 1];
			OnMain(btnStruct.mBtn);
			OnSub(btnStruct.subBtns[index2 - 1]);
		}

		//设置按钮的红点状态
		public void SetTargetDropdownBtnRedDot(int index , List<bool> redDotInfos)
		{
			DropdownUIButton dropdownUIButton = dropdownBtnList[index - 1];
			// The category shows a red dot when any of its items does. redDotInfos[i] goes to item
			// i, so the list must not be longer than the category's item list.
			bool mark = false;
			for (int i = 0; i < redDotInfos.Count; i++)
			{
				dropdownUIButton.subBtns[i].redDot = redDotInfos[i];
				if (!mark)
				{
					mark = redDotInfos[i];
				}
			}

			dropdownUIButton.mBtn.redDot = mark;
		}

		private struct SubItem
		{
			//子按钮的索引
			public int index;
			//子按钮的名字
			public string name;
			//按钮的参数
			public object arg;
			//委托
			public Action<object> handler;
		}
		
		/// <summary>
		/// Filled from the Lua config values; the order of items gives the one-based ItemN
		/// numbering.
		/// </summary>
		private struct SingleDrop
		{
			//分类主按钮的名字
			public string mainName;
			//子按钮分类的集合
			public List<SubItem> items;
		}
	
}
