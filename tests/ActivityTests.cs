using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The activities that the pages open, and their drop zones.</summary>
public class ActivityTests : BookTest
{
	/// <summary>A prefab that a field points at, outside the scene.</summary>
	static GameObject Prefab(string name)
	{
		// The constructor adds the object to the scene roots and Store takes it out again, so the
		// prefab is never woken, started, updated or found by GameObject.Find, and only its
		// Instantiate copies act.
		var prefab = new GameObject(name);
		EngineHost.Store("prefabs/" + name, prefab);
		return prefab;
	}

	/// <summary>Drops a new item with that number on the zone, as NGUI does, and runs the frame.</summary>
	static GameObject Drop(GameObject zone, int itemNumber)
	{
		// The item is a new scene root, so it stays findable by name unless the zone queues it for
		// Destroy or moves it.
		var item = new GameObject("item" + itemNumber);
		item.AddComponent<activity_drag_item>().itemNumber = itemNumber;
		// SendMessage calls each behaviour's OnDrop that takes one parameter (falling back to a
		// parameterless one) with the item. The frame then starts any object the zone made and
		// carries out the destroys that it queued.
		zone.SendMessage("OnDrop", item);
		Frame();
		return item;
	}

	/// <summary>
	/// The pop-up's own object and sprite are checked, and the clip is compared by reference with
	/// Assert.Same, so an equal but different clip fails.
	/// </summary>
	static void AssertPopup(GEAnimNGUI popup, string sprite, AudioSource audio, AudioClip sound)
	{
		Assert.True(popup.gameObject.activeSelf);
		Assert.True(popup.isInView);
		Assert.Equal(sprite, popup.GetComponent<UISprite>().spriteName);
		Assert.Same(sound, audio.clip);
		Assert.True(audio.isPlaying);
	}

	[Fact]
	public void WordButtonPlaysTheClipOfItsTag()
	{
		StoreActivity("Activity/prefabs/Activity_0301", typeof(Activity_0301));
		OpenPage<page_3_script>(3).OnShowActivityPlayer1(3);
		var activity = Opened<Activity_0301>("Activity_0301");

		// The tag "3" on the word picks audioclip_03, and the clip must also be playing.
		activity.AudioPlay(new GameObject("word") { tag = "3" });

		Assert.Same(activity.audioclip_03, activity.GetComponent<AudioSource>().clip);
		Assert.True(activity.GetComponent<AudioSource>().isPlaying);
	}

	/// <summary>
	/// Each row gives the activity class, its drop-zone class and how many zones and items it has;
	/// both names are looked up as types at run time.
	/// </summary>
	public static TheoryData<string, string, int> DragActivities => new TheoryData<string, string, int>
	{
		{ "Activity_0303", "activity_0303_drop_zone", 6 },
		{ "Activity_0303_item7", "activity_0303_item7_drop_zone", 7 },
		{ "Activity_0401", "activity_0401_drop_zone", 3 },
		{ "Activity_0403_script", "activity_0403_drop_zone", 3 },
		{ "Activity_0502", "activity_0502_drop_zone", 3 },
		{ "Activity_0504_01", "activity_0504_01_drop_zone", 5 },
		{ "Activity_0504_02", "activity_0504_02_drop_zone", 4 },
		{ "Activity_0802", "activity_0802_drop_zone", 6 },
		{ "Activity_0803", "activity_0803_drop_zone", 10 },
		{ "Activity_0901", "activity_0901_drop_zone", 3 },
		{ "Activity_0903", "activity_0903_drop_zone", 4 },
		{ "Activity_1002", "activity_1002_drop_zone", 3 },
		{ "Activity_1003", "activity_1003_drop_zone", 3 },
		{ "Activity_1302", "activity_1302_drop_zone", 6 },
		{ "Activity_1401", "activity_1401_drop_zone", 3 },
		{ "Activity_1403_item_8", "activity_1403_item_8_drop_zone", 8 },
		{ "Activity_1802", "activity_1802_drop_zone", 6 },
		{ "Activity_1901", "activity_1901_drop_zone", 3 },
		{ "Activity_2302", "activity_2302_drop_zone", 6 },
		{ "Activity_2401", "activity_2401_drop_zone", 3 },
		{ "Activity_2403", "activity_2403_drop_zone", 4 },
		{ "Activity_2603", "activity_2603_drop_zone", 6 },
		{ "Activity_2702", "activity_2702_drop_zone", 4 },
		{ "Activity_2802", "activity_2802_drop_zone", 6 },
		{ "Activity_2901", "activity_2901_drop_zone", 3 },
		{ "Activity_2903", "activity_2903_drop_zone", 3 },
	};

	// Placements that another activity left in PlayerPrefs don't count, and the items go in last
	// to first, so that a zone that tests only some of them is caught.
	[Theory]
	[MemberData(nameof(DragActivities))]
	public void RightItemOnEachZoneEnablesSubmitAndAWrongItemChangesNothing(string activityName, string zoneName, int items)
	{
		// Keys isItem1 to isItemN are set to 1 before the activity opens; if the activity counted
		// them, the disabled-button check in the loop below would fail on its first pass.
		for (int i = 1; i <= items; i++)
		{
			PlayerPrefs.SetInt("isItem" + i, 1);
		}
		// GetType returns null for a name that is not in that assembly, and the GetField calls
		// below would then throw.
		Type activityType = typeof(EBookGameManager).Assembly.GetType(activityName);
		Type zoneType = typeof(EBookGameManager).Assembly.GetType(zoneName);
		GameObject prefab = StoreActivity("Activity/prefabs/" + activityName, activityType);
		// Because placed lies outside the copied tree, CopyFields keeps each zone's
		// droppedItemPrefab pointing at it rather than at a copy.
		GameObject placed = Prefab("placed");
		for (int i = 1; i <= items; i++)
		{
			// The zones go onto the stored prefab. itemNumber and droppedItemPrefab are public
			// fields, so the copy made below carries them.
			Component zone = Add(Child(prefab, "zone" + i), zoneType);
			zoneType.GetField("itemNumber").SetValue(zone, i);
			zoneType.GetField("droppedItemPrefab").SetValue(zone, placed);
			Wire(zone);
		}
		// Instantiate copies the tree, names it with "(Clone)", adds it to the roots and wakes it.
		// The frame then runs Start, repeating until no new behaviour is left unstarted.
		var copy = (GameObject)UnityEngine.Object.Instantiate(prefab, new Vector3(0, -15, 100), Quaternion.identity);
		Frame();
		Component activity = Get(copy, activityType);
		// Names that the activity lacks give null from GetField and are filtered out, so only
		// existing buttons are checked.
		UIButton[] buttons = new[] { "submitButton", "button1", "button2", "button3" }
			.Select(name => activityType.GetField(name)?.GetValue(activity) as UIButton).Where(b => b != null).ToArray();
		// Find searches only scene roots and the stored prefab is not one, so these are the copy's
		// zones.
		GameObject[] zones = Enumerable.Range(1, items).Select(i => GameObject.Find("zone" + i)).ToArray();

		// Item 1 is wrong for the last zone, since every row has at least three. The zone must
		// stay empty and the item must stay in the scene, because a destroyed object is skipped by
		// Find.
		GameObject wrong = Drop(zones[items - 1], 1);
		Assert.Equal(0, zones[items - 1].transform.childCount);
		Assert.NotNull(GameObject.Find(wrong.name));

		// With three zones the drops go to zone 3, 2 and 1, and every button must stay disabled
		// until the third; each zone must then hold exactly one placed child.
		for (int i = items; i >= 1; i--)
		{
			Assert.All(buttons, button => Assert.False(button.isEnabled));
			Drop(zones[i - 1], i);
			Assert.Equal(1, zones[i - 1].transform.childCount);
		}
		Assert.All(buttons, button => Assert.True(button.isEnabled));
		// Where an activity has a reveal button, it ends disabled once all items are right.
		if (activityType.GetField("revealButton") != null)
		{
			Assert.False(((UIButton)activityType.GetField("revealButton").GetValue(activity)).isEnabled);
		}
	}

	/// <summary>Activity_0302 as page 3 opens it: six zones, and the grid holding the six items.</summary>
	Activity_0302 OpenActivity0302()
	{
		// The item prefabs and the grid's six children get drag items numbered 1 to 6 on the
		// stored prefab before the page opens it.
		GameObject prefab = StoreActivity("Activity/prefabs/Activity_0302", typeof(Activity_0302));
		var stored = prefab.GetComponent<Activity_0302>();
		GameObject[] items = { stored.itemprefab1, stored.itemprefab2, stored.itemprefab3, stored.itemprefab4, stored.itemprefab5, stored.itemprefab6 };
		for (int i = 1; i <= 6; i++)
		{
			items[i - 1].AddComponent<activity_drag_item>().itemNumber = i;
			Child(stored.activityGrid, "item" + i).AddComponent<activity_drag_item>().itemNumber = i;
		}
		OpenPage<page_3_script>(3).OnShowActivityPlayer2(3);
		return Opened<Activity_0302>("Activity_0302");
	}

	[Fact]
	public void DragActivityRevealFillsTheZonesResetBringsTheItemsBackAndSubmitShowsTheImageFor4Point2Seconds()
	{
		Activity_0302 activity = OpenActivity0302();
		GameObject[] zones = { activity.zone1, activity.zone2, activity.zone3, activity.zone4, activity.zone5, activity.zone6 };

		// Reveal fills every zone with one item and empties the grid; the frame carries out the
		// queued destroys before the counts are read.
		activity.OnButtonReveal();
		Frame();
		Assert.All(zones, zone => Assert.Equal(1, zone.transform.childCount));
		Assert.Equal(0, activity.activityGrid.transform.childCount);

		activity.OnButtonReset();
		Frame();
		Assert.All(zones, zone => Assert.Equal(0, zone.transform.childCount));
		Assert.Equal(6, activity.activityGrid.transform.childCount);

		activity.OnButtonSubmit();
		Assert.True(activity.correctImage.activeSelf);
		Assert.Same(activity.rightAudio, activity.GetComponent<AudioSource>().clip);
		// A total of 4.1 seconds leaves the image shown; 0.1 more reaches 4.2. The 1e-4 slack in
		// Coroutine.Ready lets a float sum that rounds just under 4.2 still count.
		Frame(4.1f);
		Assert.True(activity.correctImage.activeSelf);
		Frame(0.1f);
		Assert.False(activity.correctImage.activeSelf);
		// Once the image hides, the reset button is enabled again.
		Assert.True(activity.resetButton.enabled);
	}

	[Fact]
	public void DragActivityResetReturnsOnlyThePlacedItems()
	{
		Activity_0302 activity = OpenActivity0302();
		// A second drop zone, number 2 and placing itemprefab2, goes on zone2; the frame starts
		// it.
		Component zone = activity.zone2.AddComponent<activity_0302_drop_zone>();
		((activity_0302_drop_zone)zone).itemNumber = 2;
		((activity_0302_drop_zone)zone).droppedItemPrefab = activity.itemprefab2;
		Frame();
		// The grid's second item is destroyed, leaving five. Reset must bring back only the one
		// placed item to make six; bringing back all six would give eleven.
		NGUITools.Destroy(activity.activityGrid.transform.GetChild(1).gameObject);
		Drop(activity.zone2, 2);

		activity.OnButtonReset();
		Frame();

		Assert.Equal(0, activity.zone2.transform.childCount);
		Assert.Equal(6, activity.activityGrid.transform.childCount);
		// Reset must also clear the key that the drop set.
		Assert.Equal(0, PlayerPrefs.GetInt("isItem2"));
	}

	/// <summary>The activity that page 14 opens with that button, past its pop-up's one-second intro.</summary>
	T OpenFromPage14<T>(int button, string name) where T : MonoBehaviour
	{
		StoreActivity("Activity/prefabs/" + name, typeof(T));
		Tap(OpenPage<page_14_script>(14), "OnShowActivityPlayer" + button, 14);
		T activity = Opened<T>(name);
		// A wait of up to one second yielded while the activity opened ends in this frame, because
		// Ready needs a later frame and enough elapsed time.
		Frame(1f);
		return activity;
	}

	[Fact]
	public void ColouringPassesWithTheRightCountInEachRowAndFailsOtherwise()
	{
		var activity = OpenFromPage14<Activity_1403>(3, "Activity_1403");
		// Each pass resets, taps each row's colour button the given number of times with a fresh
		// shape that has a UIButton and a UISprite, submits, and waits half a second for the
		// pop-up.
		Action<int, int, int> colour = (row1, row2, row3) =>
		{
			activity.OnButtonReset();
			foreach (var (count, tap) in new (int, Action<GameObject>)[] { (row1, activity.OnButtonColor_01), (row2, activity.OnButtonColor_02), (row3, activity.OnButtonColor_03) })
			{
				for (int i = 0; i < count; i++)
				{
					GameObject shape = Child(activity.gameObject, "shape");
					shape.AddComponent<UIButton>();
					shape.AddComponent<UISprite>();
					tap(shape);
				}
			}
			activity.OnButtonSubmit();
			Frame(0.5f);
		};
		AudioSource audio = activity.GetComponent<AudioSource>();
		Assert.False(activity.SuccessImageAni.isInView);

		// Counts of 5, 2 and 6 pass; after 3 seconds the pop-up is out of view. Counts of 5, 2 and
		// 5 fail.
		colour(5, 2, 6);
		AssertPopup(activity.SuccessImageAni, "activity_correct", audio, activity.correctSound);
		Frame(3f);
		Assert.False(activity.SuccessImageAni.isInView);

		colour(5, 2, 5);
		AssertPopup(activity.SuccessImageAni, "activity_popup_sorry", audio, activity.wrongSound);
	}

	// A number tile sets the key that its itemAddNumber names, not the slot's number; it is read
	// after the tile's Destroy.
	[Fact]
	public void NumberTilesEnableSubmitOnceEveryKeyTheyNameIsSet()
	{
		GameObject prefab = StoreActivity("Activity/prefabs/Activity_1403", typeof(Activity_1403));
		for (int i = 1; i <= 6; i++)
		{
			var slot = Child(prefab, "slot" + i).AddComponent<activity_1403_drop_zone_number>();
			// The slots are numbered 11 to 16, and each tile below carries a matching itemNumber
			// and an itemAddNumber of 1 to 6.
			slot.itemNumber = 10 + i;
			slot.droppedItemPrefab = Prefab("placed");
		}
		Tap(OpenPage<page_14_script>(14), "OnShowActivityPlayer3", 14);
		var activity = Opened<Activity_1403>("Activity_1403");
		// Submit is forced off, so only the drops can turn it on.
		activity.submitButton.isEnabled = false;

		for (int i = 1; i <= 6; i++)
		{
			Assert.False(activity.submitButton.isEnabled);
			var tile = new GameObject("tile").AddComponent<activity_drag_item_number>();
			tile.itemNumber = 10 + i;
			tile.itemAddNumber = i;
			// No frame runs between drops, so a tile that the slot queues for Destroy is still in
			// place when its fields are read.
			GameObject.Find("slot" + i).SendMessage("OnDrop", tile.gameObject);
		}

		Assert.True(activity.submitButton.isEnabled);
	}

	[Fact]
	public void CountingByDropsPassesWithTheExpectedCountsAndFailsOtherwise()
	{
		GameObject prefab = StoreActivity("Activity/prefabs/Activity_1903", typeof(Activity_1903));
		var stored = prefab.GetComponent<Activity_1903>();
		GameObject[] zones = { stored.zone1, stored.zone2, stored.zone3 };
		for (int i = 1; i <= 3; i++)
		{
			zones[i - 1].AddComponent<activity_1903_drop_zone>().itemNumber = i;
		}
		Tap(OpenPage<page_19_script>(19), "OnShowActivityPlayer3", 19);
		var activity = Opened<Activity_1903>("Activity_1903");
		AudioSource audio = activity.GetComponent<AudioSource>();
		// Zones 1, 2 and 3 get 5, 8 and 3 drops of their own item.
		foreach (var (zone, number, count) in new[] { (activity.zone1, 1, 5), (activity.zone2, 2, 8), (activity.zone3, 3, 3) })
		{
			for (int i = 0; i < count; i++)
			{
				Drop(zone, number);
			}
		}
		// After eight drops on zone 2, cars[7], the eighth entry, shows that sprite.
		Assert.Equal("1903_drag_item_car_01", activity.cars[7].spriteName);

		activity.OnButtonSubmit();
		Frame(0.5f);
		AssertPopup(activity.SuccessImageAni, "activity_correct", audio, activity.correctSound);

		// A ninth drop on zone 2 breaks the expected count of 8, and submit fails.
		Drop(activity.zone2, 2);
		activity.OnButtonSubmit();
		Frame(0.5f);
		AssertPopup(activity.SuccessImageAni, "activity_popup_sorry", audio, activity.wrongSound);
	}

	[Fact]
	public void TypedAnswersEnableSubmitOnceAllAreFilledAndPassOnlyWhenRight()
	{
		var activity = OpenFromPage14<Activity_1404>(4, "Activity_1404");
		AudioSource audio = activity.GetComponent<AudioSource>();
		UILabel[] fields = { activity.answer1, activity.answer2, activity.answer3, activity.answer4 };
		string[] typed = { "4", "2", "3", "5" };
		// Submit stays disabled until OnInput runs with all four fields filled: "4", "2", "3" and
		// "5".
		for (int i = 0; i < 4; i++)
		{
			Assert.False(activity.submitButton.isEnabled);
			fields[i].text = typed[i];
			activity.OnInput();
		}
		Assert.True(activity.submitButton.isEnabled);

		activity.OnButtonSubmit();
		Frame(0.5f);
		AssertPopup(activity.SuccessImageAni, "activity_correct", audio, activity.correctSound);

		// Changing only the fourth answer to "6" fails.
		activity.answer4.text = "6";
		activity.OnButtonSubmit();
		Frame(0.5f);
		AssertPopup(activity.SuccessImageAni, "activity_popup_sorry", audio, activity.wrongSound);
	}

	[Fact]
	public void TwoChoiceQuestionsPassWithTheExpectedChoicesAndResetClearsTheToggles()
	{
		GameObject prefab = StoreActivity("Activity/prefabs/Activity_2404", typeof(Activity_2404));
		var stored = prefab.GetComponent<Activity_2404>();
		// On the stored prefab, the odd questions expect choice 1 and the even ones choice 2,
		// which is what right taps.
		stored.isAnswer_num1 = stored.isAnswer_num3 = stored.isAnswer_num5 = 1;
		stored.isAnswer_num2 = stored.isAnswer_num4 = stored.isAnswer_num6 = 2;
		Tap(OpenPage<page_24_script>(24), "OnShowActivityPlayer4", 24);
		var activity = Opened<Activity_2404>("Activity_2404");
		Frame(1f);
		AudioSource audio = activity.GetComponent<AudioSource>();
		string[] right = { "OnButtonAnswer1_1", "OnButtonAnswer2_2", "OnButtonAnswer3_1", "OnButtonAnswer4_2", "OnButtonAnswer5_1", "OnButtonAnswer6_2" };
		foreach (string choice in right)
		{
			Assert.False(activity.submitButton.isEnabled);
			Tap(activity, choice);
		}
		Assert.True(activity.submitButton.isEnabled);
		activity.OnButtonSubmit();
		Frame(0.5f);
		AssertPopup(activity.SuccessImageAni, "activity_correct", audio, activity.correctSound);

		// Switching question 3 to choice 2 fails.
		activity.OnButtonAnswer3_2();
		activity.OnButtonSubmit();
		Frame(0.5f);
		AssertPopup(activity.SuccessImageAni, "activity_popup_sorry", audio, activity.wrongSound);

		// Reset must clear a toggle that was set and disable submit again.
		activity.button32.Set(true);
		activity.OnButtonReset();
		Assert.False(activity.button32.value);
		Assert.False(activity.submitButton.isEnabled);
	}

	[Fact]
	public void LetterOrderGivesLettersInOrderAndPassesInTheRightOrder()
	{
		StoreActivity("Activity/prefabs/Activity_3503", typeof(Activity_3503));
		Tap(OpenPage<page_35_script>(35), "OnShowActivityPlayer4", 35);
		var activity = Opened<Activity_3503>("Activity_3503");
		Frame(1f);
		AudioSource audio = activity.GetComponent<AudioSource>();
		UILabel[] items = { activity.checkLabel1, activity.checkLabel2, activity.checkLabel3, activity.checkLabel4, activity.checkLabel5, activity.checkLabel6 };

		// Letters go out in tap order: items 1, 4, 3, 6, 5 and 2 get a to f, so the labels read a,
		// f, c, b, e, d.
		foreach (int item in new[] { 1, 4, 3, 6, 5, 2 })
		{
			Assert.False(activity.submitButton.isEnabled);
			activity.OnButtonNumber(items[item - 1].gameObject);
		}
		Assert.Equal(new[] { "a", "f", "c", "b", "e", "d" }, items.Select(label => label.text));
		Assert.True(activity.submitButton.isEnabled);
		activity.OnButtonSubmit();
		Frame(0.5f);
		AssertPopup(activity.SuccessImageAni, "activity_correct", audio, activity.correctSound);

		// The play button plays the exercise's clip, not the last answer's sound.
		activity.OnButtonSound1();
		Assert.Same(activity.audioclip_01, audio.clip);
		Assert.True(audio.isPlaying);
		activity.OnButtonSound1();

		// A labelled item is cleared, and its letter is given out again: first free first.
		activity.OnButtonNumber(items[1].gameObject);
		activity.OnButtonNumber(items[1].gameObject);
		Assert.Equal("f", items[1].text);
		activity.OnButtonNumber(items[1].gameObject);
		activity.OnButtonNumber(items[3].gameObject);
		activity.OnButtonNumber(items[1].gameObject);
		activity.OnButtonNumber(items[3].gameObject);
		Assert.Equal(new[] { "a", "b", "c", "f", "e", "d" }, items.Select(label => label.text));
		activity.OnButtonSubmit();
		Frame(0.5f);
		AssertPopup(activity.SuccessImageAni, "activity_popup_sorry", audio, activity.wrongSound);
		activity.OnButtonSound1();
		Assert.Same(activity.audioclip_01, audio.clip);

		// Reveal shows the answer and clears the taps, so no letter is given twice.
		activity.OnButtonReveal();
		activity.OnButtonNumber(items[2].gameObject);
		Assert.Equal(new[] { "", "", "a", "", "", "" }, items.Select(label => label.text));
		Assert.Equal("a", activity.answerLabel1.text);
	}
}
