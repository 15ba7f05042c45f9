/*
 * Drives the shared Inventory singleton and several tables loaded from data files. Items are
 * routed by kind into general, treasure and hero lists, and equipment moves between a list and
 * separate crafted and disassembling slots. Item and equipment buffs feed BuffTables, requests
 * travel over a real socket to a local GameServer, and guild gifts, combination cells and booty
 * recipe cells are parsed and counted. Most tests start with LoadItems, which reloads the item
 * tables and clears the inventory. Tests that subscribe to events or set new marks undo them
 * before returning, because the singletons outlive each test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BaseTable;
using DEFINE;
using FlatBuffers;
using GameLogic.BuffEx;
using NLibCs;
using PROTOCOL;
using PROTOCOL.COMMON;
using PROTOCOL.FLATBUFFERS;
using PROTOCOL.GAME.ID;
using SERVER_DATA;
using Servers;
using Xunit;
using STATE = Inventory.EQUIPMENT_STATE;

using static Game.Tests.TestPaths;

namespace Game.Tests
{
	/// <summary>
	/// Shares the "Game" collection with HeroTableTests so that no two tests touch the singletons
	/// at once.
	/// </summary>
	[Collection("Game")]
	public class InventoryTests
	{
		/// <summary>Buff elements, items and craft materials as the table list loads them; a clean inventory.</summary>
		static Inventory LoadItems()
		{
			Load<NrBuffElemInfo>("buffelem.ndt", TableBuffElemInfo.Instance);
			Assert.Equal(6, Load<NrItemDataInfo>("item.ndt", TableItemInfo.Instance));
			Load<NrCraftEquipmentMaterialnfo>("craftmaterial.ndt", TableCraftEquipmentMaterialInfo.Instance);
			Inventory inv = Inventory.Instance;
			// AllClear empties the singleton so that counts, lists and slots from earlier tests do
			// not leak in.
			inv.AllClear();
			return inv;
		}

		/// <summary>
		/// Each material fills the next option slot with value 1, which makes the slot count as
		/// filled for buffs. Slots after the given materials keep their defaults.
		/// </summary>
		static EQUIPMENT_INFO Equip(long id, STATE state, short type, short grade, params int[] materials)
		{
			EQUIPMENT_INFO e = new EQUIPMENT_INFO { _id = id, _state = (byte)state, _type = type, _grade = grade };
			for (int i = 0; i < materials.Length; ++i)
			{
				e._optMaterialKind[i] = materials[i];
				e._optValue[i] = 1f;
			}
			return e;
		}

		static int[] Kinds(IEnumerable<Item> items) => items.Select(i => i.kind).ToArray();
		static long[] Ids(IEnumerable<EQUIPMENT_INFO> equips) => equips.Select(e => e._id).ToArray();

		[Fact]
		public void Items_RouteByKindAndLookUp()
		{
			Inventory inv = LoadItems();
			// An AI ticket (type 4, value1 13, value2 = grade) in the filter group BUFF.
			TableItemInfo.Instance.Add(Row<NrItemDataInfo>(7100, "AI_TICKET", 13, 4, 0, 13, 2, 0, 0, 0, 0, 0, ""));
			var updates = new List<(int, int)>();
			Action<int, int> onUpdate = (k, n) => updates.Add((k, n));
			inv.onUpateItem += onUpdate;

			// Treasures, treasure items and hero items leave the general list.
			foreach (int kind in new[] { 5000, 150001, 205000, 310001, 360001, 7000, 7100, 8000 })
				inv.SetItem(kind, 5);
			// Trace of the eight kinds: 150001 goes to treasures, 205000 to treasure items, and
			// 310001 and 360001 to the hero inventory. That leaves 5000, 7000, 7100 and 8000 in
			// the general list, and onUpateItem fires only for those four.
			Assert.Equal(new[] { 5000, 7000, 7100, 8000 }, Kinds(inv.GetAllItem()));
			Assert.Equal((150001, 5), (inv.GetTreasures().Single().Kind, inv.GetTreasureItemNum(150001)));
			Assert.Equal(205000, inv.GetTreasureItems().Single().Kind);
			Assert.Equal((5, 5), (inv.HeroItemInven.GetItemNum(310001), inv.HeroItemInven.GetItemNum(360001)));
			Assert.Equal(new[] { (5000, 5), (7000, 5), (7100, 5), (8000, 5) }, updates);

			// SetItem keeps a 0 count, SetItemNum removes it and never adds one; AddItemNum adds a delta.
			inv.SetItem(5000, 0);
			Assert.Equal(0, inv.GetItem(5000).num);
			inv.SetItemNum(5000, 0);
			// 6000 is not held, so setting it to 0 creates nothing.
			inv.SetItemNum(6000, 0);
			Assert.Null(inv.GetItem(5000));
			Assert.Null(inv.GetItem(6000));
			inv.SetItemNum(6000, 2);
			// 6000 now holds 2, and adding 3 gives 5. Adding -5 reaches 0, which removes the
			// entry.
			inv.AddItemNum(6000, 3);
			Assert.Equal(5, inv.GetItemNum(6000));
			inv.AddItemNum(6000, -5);
			Assert.Equal(0, inv.GetItemNum(6000));
			Assert.Null(inv.GetItem(6000));

			// UseTreasure takes 210000-219999 only, not hero items above it.
			Assert.True(inv.UseTreasure(215000, 1));
			Assert.False(inv.UseTreasure(310002, 1));
			Assert.False(inv.UseTreasure(150002, 1));
			Assert.Equal(new[] { 150001, 215000 }, inv.GetTreasures().Select(t => t.Kind));

			// No CERTIFICATEITEM ticket is held, so GetTicket returns null for it.
			Assert.Equal(7000, inv.GetTicket(GameDefine.eTICKET_TYPE.TICKET_TYPE_TERM).kind);
			Assert.Null(inv.GetTicket(GameDefine.eTICKET_TYPE.TICKET_TYPE_CERTIFICATEITEM));
			// The AI ticket lookup matches the row's value2: 7100 carries 2, so asking for 3 finds
			// nothing.
			Assert.Equal(7100, inv.GetAITicket(2).kind);
			Assert.Null(inv.GetAITicket(3));

			Assert.Equal(new[] { 7000, 7100 }, Kinds(inv.GetItems(GameDefine.eITEM_TYPE.ITEM_TYPE_TICKET)));
			// The ticket-type argument narrows the tickets to 7000, and passing true instead
			// returns only 8000.
			Assert.Equal(new[] { 7000 }, Kinds(inv.GetItems(GameDefine.eITEM_TYPE.ITEM_TYPE_TICKET, false, GameDefine.eTICKET_TYPE.TICKET_TYPE_TERM)));
			Assert.Equal(new[] { 8000 }, Kinds(inv.GetItems(GameDefine.eITEM_TYPE.ITEM_TYPE_TICKET, true)));
			Assert.Equal(new[] { 7000, 7100 }, Kinds(inv.FilterItems(Inventory.FILTER_ITEM.ALL)));
			Assert.Equal(new[] { 7100 }, Kinds(inv.FilterItems(Inventory.FILTER_ITEM.BUFF)));
			Assert.Equal(new[] { 8000 }, Kinds(inv.FilterMaterial(Inventory.FILTER_EQUIPMENT.HEAD)));
			Assert.Empty(inv.FilterMaterial(Inventory.FILTER_EQUIPMENT.BODY));

			// The list starts with a placeholder item that is gone afterward, so each call clears
			// the list before filling it.
			var materials = new List<Item> { new Item() };
			inv.GetCraftMaterialItemList(materials, 1, 5);
			Assert.Equal(new[] { 8000 }, Kinds(materials));
			inv.GetCraftMaterialItemList(materials, 1, 6);
			Assert.Empty(materials);
			inv.GetCraftMaterialItemListByMaterialGrade(materials, 1, 1, 1);
			Assert.Equal(new[] { 8000 }, Kinds(materials));
			inv.GetCraftMaterialItemListByMaterialGrade(materials, 1, 2, 1);
			Assert.Empty(materials);

			// New marks: no duplicates through Add, one removal per call, the count over all three lists.
			inv.SetNewItemKinds(new List<int> { 5000, 6000 });
			inv.AddNewItemKind(new List<int> { 6000, 7000 });
			inv.RemoveNewItemKind(5000);
			inv.SetNewMaterialKinds(new List<int> { 8000 });
			inv.SetNewEquipKinds(new List<int>());
			inv.AddNewEquipKind(new List<int> { 1, 1 });
			// Trace: Set gives {5000, 6000}, Add skips 6000 and appends 7000, and Remove drops
			// 5000.
			Assert.Equal(new[] { 6000, 7000 }, inv.NewItemKinds);
			Assert.True(inv.IsNewItem(7000) && inv.IsNewMaterial(8000) && inv.IsNewEquip(1));
			Assert.False(inv.IsNewItem(5000));
			// Two item kinds, one material and one equipment kind, since the repeated 1 was added
			// once, give 4.
			Assert.Equal(4, inv.NewItemCount());
			inv.onUpateItem -= onUpdate;
			// The marks are emptied because the next test sees the same singleton.
			inv.SetNewItemKinds(new List<int>());
			inv.SetNewMaterialKinds(new List<int>());
			inv.SetNewEquipKinds(new List<int>());
		}

		[Fact]
		public void Equipment_SlotsFiltersAndKeepBuffTiers()
		{
			Inventory inv = LoadItems();
			Assert.Equal(3, Load<NrEquipBattlePowerDataInfo>("equipbattlepower.ndt", TableEquipBattlePowerDataInfo.Instance));
			Assert.Equal(4, Load<NrEquipmentBuffInfo>("equipmentbuff.ndt", TableEquipmentBuffInfo.Instance));
			// Tiers come out in rising NeedPoint order whatever the file's row order.
			Assert.Equal(new[] { 10, 30, 60 }, TableEquipmentBuffInfo.Instance.Get(1).Select(t => t.NeedPoint));
			// No buff row exists for 3 and no battle-power row for grade 2 with one slot, so both
			// lookups return null.
			Assert.Null(TableEquipmentBuffInfo.Instance.Get(3));
			Assert.Null(TableEquipBattlePowerDataInfo.Instance.Get(2, 1));

			// SetEquipment returns false for a new id and true when it replaces one, as id 4 shows
			// when its grade goes from 2 to 3.
			Assert.False(inv.SetEquipment(Equip(1, STATE.KEEP, 1, 1, 301)));
			inv.SetEquipment(Equip(2, STATE.KEEP, 1, 1, 301, 302));
			inv.SetEquipment(Equip(3, STATE.EQUIP, 1, 1, 301));
			inv.SetEquipment(Equip(4, STATE.UNEQUIP, 2, 2));
			inv.SetEquipment(Equip(7, STATE.KEEP, 2, 2, 302, 303));
			Assert.True(inv.SetEquipment(Equip(4, STATE.UNEQUIP, 2, 3)));
			Assert.Equal(3, inv.GetEquipment(4)._grade);

			// Crafted and disassembling equipment sit in their own slots, outside the list.
			EQUIPMENT_INFO crafted = Equip(5, STATE.CRAFTED, 3, 1);
			EQUIPMENT_INFO apart = Equip(6, STATE.DISASSEMBLING, 3, 1);
			inv.SetEquipment(crafted);
			inv.SetEquipment(apart);
			Assert.True(inv.CheckEquipmentComplete());
			// Ids 5 and 6 sit in the crafted and disassembling slots, so the list holds only the
			// other five.
			Assert.Equal(new long[] { 1, 2, 3, 4, 7 }, Ids(inv.GetEquipments()));
			Assert.Same(crafted, inv.GetEquipment(5));
			Assert.Same(apart, inv.GetEquipment(6));
			Assert.True(inv.HasDisassemblingEquip());
			// Deleting id 6 empties the disassembling slot, and a second delete finds nothing and
			// returns false.
			Assert.True(inv.DeleteEquipment(6));
			Assert.Null(inv.DisassemblingEquipment);
			Assert.False(inv.HasDisassemblingEquip());
			Assert.False(inv.DeleteEquipment(6));

			// Leaving CRAFTED moves the item into the list; DISASSEMBLING keeps it there and fills the slot.
			inv.SetEquipmentState(crafted, STATE.UNEQUIP);
			Assert.Null(inv.CraftedEquipment);
			inv.SetEquipmentState(inv.GetEquipment(3), STATE.DISASSEMBLING);
			Assert.True(inv.HasDisassemblingEquip());
			// Id 5 left CRAFTED and was appended, and id 3 is disassembling, so the list minus 3
			// reads 1, 2, 4, 7, 5.
			Assert.Equal(new long[] { 1, 2, 4, 7, 5 }, Ids(inv.GetEquipmentsExceptDisassemble()));
			// Also leaving out the KEEP items 1, 2 and 7 leaves 4 and 5.
			Assert.Equal(new long[] { 4, 5 }, Ids(inv.GetEquipmentsExceptDisassembleAndKeep()));
			Assert.Equal(new long[] { 1, 2, 7 }, Ids(inv.GetEquipments(STATE.KEEP)));
			// Among the KEEP items only id 7 was built with type and grade 2.
			Assert.Equal(new long[] { 7 }, Ids(inv.GetEquipments(STATE.KEEP, 2)));
			Assert.Equal(new long[] { 4 }, Ids(inv.FilterEquipments(Inventory.FILTER_EQUIPMENT.BODY)));
			// With the disassembling state and true, only id 3 comes back.
			Assert.Equal(new long[] { 3 }, Ids(inv.FilterEquipments(Inventory.FILTER_EQUIPMENT.ALL, STATE.DISASSEMBLING, true)));
			Assert.True(inv.HasEquipableEquipment(3));
			Assert.False(inv.HasEquipableEquipment(4));

			// Keep-buff tiers from KEEP battle power: slot 1 holds 10 + 25, slot 2 holds 40.
			Assert.Equal(35, inv.GetTotalEquipmentPoint(1));
			inv.InitEquipKeepBuffIdList();
			Assert.Equal(new[] { -1, 2, 1, 0, -1 }, new[] { 0, 1, 2, 3, 7 }.Select(inv.GetEquipKeepBuffEnableIndex));

			// Deleting the disassembling item also clears its slot.
			Assert.True(inv.DeleteEquipment(3));
			Assert.Null(inv.DisassemblingEquipment);
			// The UNEQUIP items 4 and 5 are removed, which leaves the KEEP ids.
			inv.DeleteUnEquipment();
			Assert.Equal(new long[] { 1, 2, 7 }, Ids(inv.GetEquipments()));
			inv.EquipmentClear();
			Assert.Empty(inv.GetEquipments());
		}

		[Fact]
		public void Buffs_ItemsAndEquipmentFeedTheirTables()
		{
			Inventory inv = LoadItems();

			// No table assigned: the item buffs are skipped.
			inv.ItemActiveBuffTable = null;
			inv.SetItemActiveBuffData(6000);
			Assert.Null(inv.GetItemActiveBuffTable());

			// Item 6000 carries buff elements 101 (stat kinds 3 and 5) and 102 (stat kind 7).
			inv.ItemActiveBuffTable = new BuffTable();
			inv.ItemUnPeriodBuffTable = new BuffTable();
			// The active and unperiod tables are separate, so the active call puts nothing in the
			// unperiod table.
			inv.SetItemActiveBuffData(6000);
			Assert.True(inv.IsStat((GameDefine.eBUFF_STAT_KIND)5) && inv.GetItemActiveBuffTable().Contains(7));
			Assert.False(inv.GetItemUnPeriodBuffTable().Contains(3));
			inv.SetItemUnPeriodBuffData(6000);
			Assert.True(inv.GetItemUnPeriodBuffTable().Contains(3));
			// Removing the active data clears kinds 5 and 7 there but leaves the unperiod table
			// alone, which still holds 7.
			inv.DeleteItemActiveBuffData(6000);
			Assert.False(inv.IsStat((GameDefine.eBUFF_STAT_KIND)5) || inv.IsStat((GameDefine.eBUFF_STAT_KIND)7));
			Assert.True(inv.GetItemUnPeriodBuffTable().Contains(7));
			inv.DeleteItemUnPeriodBuffData(6000);
			Assert.False(inv.GetItemUnPeriodBuffTable().Contains(3));

			// Two active items share the elements: taking one away keeps the other's units.
			inv.SetItemActiveBuffData(6000);
			inv.SetItemActiveBuffData(6000);
			inv.DeleteItemActiveBuffData(6000);
			Assert.True(inv.IsStat((GameDefine.eBUFF_STAT_KIND)5) && inv.IsStat((GameDefine.eBUFF_STAT_KIND)7));

			// Equipment reads each material's buff list for its filled slot count: one slot of 301
			// gives element 101; slots 301 and 302 give 301's empty second list and 302's element 102.
			inv.EquipmentBuffTable = new BuffTable();
			EQUIPMENT_INFO one = Equip(1, STATE.EQUIP, 1, 1, 301);
			EQUIPMENT_INFO two = Equip(2, STATE.EQUIP, 1, 1, 301, 302);
			inv.SetEquipmentBuffData(one);
			Assert.True(inv.GetEquipmentsBuffTable().Contains(3));
			inv.DeleteEquipmentBuffData(one);
			inv.SetEquipmentBuffData(two);
			Assert.Equal((false, true), (inv.EquipmentBuffTable.Contains(3), inv.EquipmentBuffTable.Contains(7)));
			inv.DeleteEquipmentBuffData(two);
			Assert.False(inv.EquipmentBuffTable.Contains(7));

			// Pieces 120 and 121 share element 101: taking 120 off keeps 121's units of kinds 3 and 5.
			EQUIPMENT_INFO first = Equip(120, STATE.EQUIP, 1, 1, 301), second = Equip(121, STATE.EQUIP, 1, 1, 301);
			inv.SetEquipmentBuffData(first);
			inv.SetEquipmentBuffData(second);
			inv.DeleteEquipmentBuffData(first);
			Assert.Equal((true, true), (inv.EquipmentBuffTable.Contains(3), inv.EquipmentBuffTable.Contains(5)));
			inv.DeleteEquipmentBuffData(second);
			Assert.Equal((false, false), (inv.EquipmentBuffTable.Contains(3), inv.EquipmentBuffTable.Contains(5)));

			// A slot with neither value nor percentage adds nothing.
			one._optValue[0] = 0f;
			// Id one's buffs were deleted above, so this call starts from a table without kind 3
			// and adds nothing, because slot 0 now has value 0.
			inv.SetEquipmentBuffData(one);
			Assert.False(inv.EquipmentBuffTable.Contains(3));
		}

		[Fact]
		public void Requests_ReachTheGameServer()
		{
			Inventory inv = LoadItems();
			// The build settings provide the address that both the listener and the server use.
			Assert.True(NBuildSettings.Instance.Load(Path.Combine(TestPaths.Data, "StreamingAssets", NBuildSettings.FILE_NAME)));
			string ip = NBuildSettings.Instance.projectCOF.ServerIP;
			// A listener on port 0 gets a free port from the system. Stopping it releases the
			// port, and the GameServer is then started on that number.
			TcpListener probe = new TcpListener(IPAddress.Parse(ip), 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();

			StringWriter log = new StringWriter();
			TextWriter was = Console.Out;
			// The server's packet lines are read back from this writer. Synchronized guards writes
			// that may come from other threads, and the old writer is put back in finally.
			Console.SetOut(TextWriter.Synchronized(log));
			GameServer server = new GameServer(ip, port);
			GameNetFB net = new GameNetFB();
			// The stand-in answers each packet with its id and body; keep what came back.
			var answers = new List<(ePACKET_ID, byte[])>();
			net.CbPacketProc = (data, header) =>
			{
				// The callback and the Pump condition both touch answers, so every access takes
				// the lock.
				lock (answers)
					answers.Add(((ePACKET_ID)header.PacketId, data.Take(header.Size).ToArray()));
				return header.Size;
			};
			try
			{
				server.Start();
				Assert.True(net.Connect(ip, port));

				// Only three packets arrive. The empty list, StartCreateTermEquipment(5000, 3) and
				// StartCreateTermEquipment(7000, 0) add none, while ReqRemoveNewItem,
				// StartCreateTermEquipment(7000, 3) and the booty request send one each.
				inv.SEND_SERVER_DELETE_NEWITEM_REQ(new List<int>());
				inv.StartCreateTermEquipment(5000, 3);
				inv.StartCreateTermEquipment(7000, 0);
				inv.SetNewItemKinds(new List<int> { 5000, 6000 });
				inv.ReqRemoveNewItem();
				inv.StartCreateTermEquipment(7000, 3);
				inv.HeroItemInven.SetNewHeroBootyKinds(new List<int> { 360001 });
				inv.HeroItemInven.ReqRemoveNewHeroBootyKinds();
				// Pump waits for three answers, and the short sleep gives the server time to write
				// its last log line.
				NetworkTests.Pump(() => { lock (answers) return answers.Count >= 3; });
				Thread.Sleep(50);
			}
			finally
			{
				// Quit and Stop run even when an assertion fails, and the marks are cleared so
				// later tests start without them.
				net.Quit();
				server.Stop();
				Console.SetOut(was);
				inv.NewItemKinds.Clear();
				inv.HeroItemInven.NewHeroBootyKinds.Clear();
			}

			string[] received = log.ToString().Split('\n').Where(l => l.StartsWith("GameServer: packet")).ToArray();
			Assert.Equal(3, received.Length);
			Assert.StartsWith("GameServer: packet GS_NEWITEM_DELETE_REQ (" + (int)ePACKET_ID.GS_NEWITEM_DELETE_REQ + ")", received[0]);
			Assert.StartsWith("GameServer: packet GS_ITEM_USE_REQ (" + (int)ePACKET_ID.GS_ITEM_USE_REQ + ")", received[1]);
			Assert.StartsWith("GameServer: packet GS_NEWITEM_DELETE_REQ", received[2]);
			Assert.All(received, l => Assert.EndsWith("checksum ok", l.TrimEnd('\r')));

			Assert.Equal(new[] { ePACKET_ID.GS_NEWITEM_DELETE_REQ, ePACKET_ID.GS_ITEM_USE_REQ, ePACKET_ID.GS_NEWITEM_DELETE_REQ }, answers.Select(a => a.Item1));
			GS_NEWITEM_DELETE_REQ delete = GS_NEWITEM_DELETE_REQ.GetRootAsGS_NEWITEM_DELETE_REQ(new ByteBuffer(answers[0].Item2));
			// The first body parses back as the delete request carrying 5000 and 6000, the marks
			// set before ReqRemoveNewItem.
			Assert.Equal(new[] { 5000, 6000 }, Enumerable.Range(0, delete.ItemKindLength).Select(delete.GetItemKind));
			USE_ITEM use = GS_ITEM_USE_REQ.GetRootAsGS_ITEM_USE_REQ(new ByteBuffer(answers[1].Item2)).UseItem;
			// The second argument, 3, arrives as ItemCurNum, with ItemNum 1.
			Assert.Equal((7000, 1, 3), (use.ItemKind, use.ItemNum, use.ItemCurNum));
			delete = GS_NEWITEM_DELETE_REQ.GetRootAsGS_NEWITEM_DELETE_REQ(new ByteBuffer(answers[2].Item2));
			Assert.Equal(360001, delete.GetItemKind(0));
		}

		[Fact]
		public void GuildGifts_ListStatesCountsAndLevel()
		{
			Assert.Equal(3, Load<NrGuildGiftInfo>("guildgift.ndt", TableGuildGift.Instance));
			Assert.Equal(3, Load<NrGuildGiftLevelInfo>("guildgiftlevel.ndt", TableGuildGiftLevel.Instance));
			// Exp -1 gives level 0, 0 and 99 give 1, 100 gives 2 and 1000 gives 3, so level 2
			// starts at exp 100.
			Assert.Equal(new[] { 0, 1, 1, 2, 3 }, new long[] { -1, 0, 99, 100, 1000 }.Select(TableGuildGiftLevel.Instance.GetGuildGiftLevel));
			Assert.Equal((int)GuildGiftType.super, TableGuildGift.Instance.Get(6000).GiftType);

			GuildPresent gifts = GuildPresent.Instance;
			gifts.Clear();
			gifts.SetItem(1, 10, 20, 5000, 1, GUILDPRESENT_OPEN_STATE.RECEIVE, 100);
			gifts.SetItem(2, 10, 21, 6000, 1, GUILDPRESENT_OPEN_STATE.RECEIVE, 50);
			gifts.SetItem(3, 10, 22, 5001, 2, GUILDPRESENT_OPEN_STATE.OPEN, 300);

			// Super gifts first, then the latest received.
			gifts.SortPresentItems();
			// 6000 is a super gift, so Idx 2 leads. Then Idx 3 (last argument 300) comes before
			// Idx 1 (100).
			Assert.Equal(new long[] { 2, 3, 1 }, gifts.GetGuildPresents().Select(g => g.Idx));
			// An int argument indexes the sorted list, and position 1 holds Idx 3. A long
			// argument, as used below, looks up by Idx.
			Assert.Equal(3, gifts.GetItem(1).Idx);

			Assert.True(gifts.SetIsOpen(1L, GUILDPRESENT_OPEN_STATE.OPEN));
			Assert.False(gifts.SetIsOpen(9L, GUILDPRESENT_OPEN_STATE.OPEN));
			// Idx 9 is unknown, so SetIsOpen fails. Opening Idx 1 leaves only Idx 2 in RECEIVE.
			Assert.Equal((1, 2), (gifts.GetStateItemCount(GUILDPRESENT_OPEN_STATE.RECEIVE), gifts.GetStateItemCount(GUILDPRESENT_OPEN_STATE.OPEN)));
			gifts.SetGiveItem(1, 5000, 3, 8000, 1, 0, 0);
			// Two of the three kind and count pairs are filled, which gives 2.
			Assert.Equal((8000, 2), (gifts.GetItem(1L).OpenItemKind2, gifts.GetItem(1L).GetOpenReceiveItemCount()));
			gifts.Delete(3);
			Assert.Equal(2, gifts.GetItemCount());
			Assert.Null(gifts.GetItem(3L));

			// Count, point and exp raise their events on a change only; the level follows the exp
			// and raises its own event once a level was known.
			gifts.GiftCount = 0;
			gifts.CurrentGiftPoint = 0;
			// These baselines are set before subscribing, so the changes below start from known
			// values. Exp -1 maps to level 0.
			gifts.CurrentGiftExp = -1;
			var events = new List<string>();
			Action<int> onCount = n => events.Add("count " + n);
			Action<long> onPoint = n => events.Add("point " + n);
			Action<long> onExp = n => events.Add("exp " + n + " level " + gifts.GuildGiftLevel);
			Action<int> onLevel = n => events.Add("level " + n);
			gifts.OnChangeGiftCount += onCount;
			gifts.OnChangeGiftPoint += onPoint;
			gifts.OnChangeGiftExp += onExp;
			gifts.OnChangeGiftLevel += onLevel;
			gifts.GiftCount = 2;
			gifts.GiftCount = 2;
			gifts.CurrentGiftPoint = 40;
			gifts.CurrentGiftExp = 50;
			gifts.CurrentGiftExp = 150;
			gifts.CurrentGiftExp = 160;
			gifts.OnChangeGiftCount -= onCount;
			gifts.OnChangeGiftPoint -= onPoint;
			gifts.OnChangeGiftExp -= onExp;
			gifts.OnChangeGiftLevel -= onLevel;
			// Trace: the repeated count of 2 raises nothing. Exp 50 moves the level from 0 to 1
			// but raises only the exp event, whose handler already sees level 1. Exp 150 raises
			// the level event for 2 before its exp event. Exp 160 stays at level 2 and raises only
			// the exp event.
			Assert.Equal(new[] { "count 2", "point 40", "exp 50 level 1", "level 2", "exp 150 level 2", "exp 160 level 2" }, events);
		}

		[Fact]
		public void HeroItems_FragmentsSoulStonesAndRecipes()
		{
			Inventory inv = LoadItems();
			HeroItemInventory hero = inv.HeroItemInven;
			int pieceEvents = 0;
			var updated = new List<int>();
			Action<int> onPiece = n => pieceEvents++;
			Action<int> onUpdate = k => updated.Add(k);
			hero.OnChangeHeroPieceCount += onPiece;
			hero.onUpateHeroItem += onUpdate;

			inv.SetItem(310001, 4);
			inv.SetItemNum(310001, 6);
			inv.SetItem(360001, 2);
			inv.AddItemNum(360001, 3);
			inv.SetItem(360002, 0);
			inv.AddItemNum(360003, 1);
			inv.SetItemNum(310002, 1, false);
			hero.OnChangeHeroPieceCount -= onPiece;
			hero.onUpateHeroItem -= onUpdate;
			Assert.Equal(new[] { 310001, 310002 }, hero.GetHeroPieceItems().Select(p => p.Kind));
			// 360001 holds 2 + 3 = 5. AddItemNum on the absent 360003 creates nothing, and 360002,
			// set to 0, is not listed as booty.
			Assert.Equal((6, 5, 0), (hero.GetItemNum(310001), hero.GetItemNum(360001), hero.GetItemNum(360003)));
			Assert.Equal(new[] { 360001 }, Kinds(hero.GetHeroBootyItems()));
			Assert.Empty(inv.GetAllItem());
			// Only the calls on 310xxx kinds raise piece events. The call that passes false is the
			// one missing from the update list.
			Assert.Equal(3, pieceEvents);
			Assert.Equal(new[] { 310001, 310001, 360001, 360001, 360002, 360003 }, updated);
			inv.AddItemNum(310001, -6);
			inv.SetItemNum(360001, 0);
			// Reaching 0 removes both the fragment and the booty entry.
			Assert.Null(hero.GetPieceItem(310001));
			Assert.Null(hero.GetBootyItem(360001));
			// A missing fragment is added only for a count above 0; a count that falls below 0 removes the entry.
			inv.SetItemNum(310009, 0);
			inv.SetItemNum(310008, -2);
			Assert.Equal(new[] { 310002 }, hero.GetHeroPieceItems().Select(p => p.Kind));
			inv.SetItem(310001, 3);
			inv.SetItem(360005, 3);
			// 3 - 5 falls below 0, so the entry is removed for both the fragment and the booty
			// item.
			inv.AddItemNum(310001, -5);
			inv.AddItemNum(360005, -5);
			Assert.Equal(new[] { 310002 }, hero.GetHeroPieceItems().Select(p => p.Kind));
			Assert.Empty(hero.GetHeroBootyItems());

			hero.SetNewHeroPieceKinds(new List<int> { 310001 });
			hero.AddNewHeroPieceKinds(new List<int> { 310001, 310002 });
			hero.RemoveNewHeroPieceKinds(310001);
			hero.SetNewHeroBootyKinds(new List<int> { 360001 });
			// Set gives {310001}, Add skips the duplicate and appends 310002, and Remove drops
			// 310001.
			Assert.Equal(new[] { 310002 }, hero.NewHeroPieceKinds);
			Assert.True(hero.IsNewHeroPieceKinds(310002) && hero.IsNewHeroBootyKinds(360001) && !hero.IsNewHeroPieceKinds(310001));
			hero.RemoveNewHeroBootyKinds(360001);
			Assert.Empty(hero.NewHeroBootyKinds);
			hero.NewHeroPieceKinds.Clear();

			inv.SetItem(310001, 1);
			inv.SetItem(360001, 1);
			inv.ItemClear();
			// ItemClear also empties the hero lists.
			Assert.Empty(hero.GetHeroPieceItems());
			Assert.Empty(hero.GetHeroBootyItems());

			// Combination recipes tag their material items and tell how many can be made.
			Assert.Equal(2, Load<NrCombinationItemInfo>("combinationitem.ndt", TableCombinationItemInfo.Instance));
			NrCombinationItemInfo comb = TableCombinationItemInfo.Instance.Get(1);
			Assert.Equal(new[] { (8000, 3), (5000, 1) }, comb.NeedItems.Select(i => (i.kind, i.num)));
			Assert.Equal(new[] { 6000 }, Kinds(comb.RewardItems));
			// Item 8000 is tagged with combination recipe 1.
			Assert.Equal(1, TableItemInfo.Instance.Get(8000).GetCombinationKind());
			inv.SetItem(8000, 7);
			// 7 of 8000 but no 5000 gives 0. With 5 of 5000, the minimum of 7/3 = 2 and 5/1 = 5 is
			// 2, and a null inventory gives 0.
			Assert.Equal(0, comb.MinCount(inv));
			inv.SetItem(5000, 5);
			Assert.Equal(2, comb.MinCount(inv));
			Assert.Equal(0, comb.MinCount(null));

			// Booty recipes: drop info and need items; an empty drop cell still reads the need items.
			Assert.Equal(2, Load<NrTableHeroBootyRecipeData>("herobootyrecipe.ndt", TableHeroBootyRecipe.Instance));
			NrTableHeroBootyRecipeData booty = TableHeroBootyRecipe.Instance.Get(360001);
			Assert.Equal(new[] { (50, 1), (30, 2) }, booty.DropInfo.Select(d => (d.Type, d.Kind)));
			Assert.Equal(new[] { (310001, 10), (8000, 2) }, booty.NeedItems.Select(i => (i.kind, i.num)));
			booty = TableHeroBootyRecipe.Instance.Get(360002);
			Assert.Empty(booty.DropInfo);
			Assert.Equal(new[] { (8000, 5) }, booty.NeedItems.Select(i => (i.kind, i.num)));
			inv.AllClear();
		}

		[Fact]
		public void Recipes_CompoundCellsAndDuplicateKinds()
		{
			LoadItems();
			// Entries without parentheses are skipped, unparsable numbers dropped, the rest kept;
			// a count of 0 reads the held number as it is.
			var comb = Row<NrCombinationItemInfo>(7, "8000:1;(5000:0);(x:1);(8000:2)", "");
			// Trace: "8000:1" has no parentheses and is skipped, (x:1) fails to parse, and
			// (5000:0) and (8000:2) are kept.
			Assert.Equal(new[] { (5000, 0), (8000, 2) }, comb.NeedItems.Select(i => (i.kind, i.num)));
			Assert.Empty(comb.RewardItems);
			Inventory.Instance.SetItem(5000, 3);
			Inventory.Instance.SetItem(8000, 5);
			// 5000 reads its held 3 as it is, and 8000 gives 5/2 = 2, so the minimum is 2.
			Assert.Equal(2, comb.MinCount(Inventory.Instance));
			Inventory.Instance.AllClear();

			var booty = Row<NrTableHeroBootyRecipeData>(360009, "(1:2);3:4;(y:1)");
			// In the drop cell "3:4" is skipped and (y:1) dropped. The need-items cell is absent,
			// so that list is empty.
			Assert.Equal(new[] { (1, 2) }, booty.DropInfo.Select(d => (d.Type, d.Kind)));
			Assert.Empty(booty.NeedItems);

			// The first row of a kind (or a grade and slot count) wins.
			Load<NrCombinationItemInfo>("combinationitem.ndt", TableCombinationItemInfo.Instance);
			// Kind 7 is new and is stored, but the added kind 1 row loses to the file's row, whose
			// first need item is 8000.
			TableCombinationItemInfo.Instance.Add(comb);
			TableCombinationItemInfo.Instance.Add(Row<NrCombinationItemInfo>(1, "(9000:1)", ""));
			Assert.Equal(8000, TableCombinationItemInfo.Instance.Get(1).NeedItems[0].kind);
			Assert.Same(comb, TableCombinationItemInfo.Instance.Get(7));
			Load<NrTableHeroBootyRecipeData>("herobootyrecipe.ndt", TableHeroBootyRecipe.Instance);
			TableHeroBootyRecipe.Instance.Add(Row<NrTableHeroBootyRecipeData>(360001, "", "(1:1)"));
			// The added row for 360001 is ignored, so the need items stay the file's two.
			Assert.Equal(2, TableHeroBootyRecipe.Instance.Get(360001).NeedItems.Count);
			Load<NrEquipBattlePowerDataInfo>("equipbattlepower.ndt", TableEquipBattlePowerDataInfo.Instance);
			TableEquipBattlePowerDataInfo.Instance.Add(Row<NrEquipBattlePowerDataInfo>(1, 2, 99));
			// The added grade 1, two-slot row with 99 loses to the file's value of 25.
			Assert.Equal(25, TableEquipBattlePowerDataInfo.Instance.Get(1, 2).eqPoint);
		}
	}
}
