/*
 * Exercises the field map's building blocks: FieldCell's packed bitFields word, and the map-object
 * and fleet builders. It also covers waypoint blocks that link vertices by line of sight over a
 * FieldMap, and the BitA64 and Bit64 bit helpers. IslandMap builds the 8x8 map that the waypoint
 * and line-of-sight facts share. The fleet fact runs real frames through FrameLoop.Run, with a
 * Mover component that ends the loop after three frames.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using BaseTable;
using DEFINE;
using GameLogic.Field;
using NLibCs;
using PathFind;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Game")]
	public class FieldTests
	{
		[Fact]
		public void Cell_SetsEachPartWithoutTouchingTheOthers()
		{
			var cell = new FieldCell(0);
			// A cell built from 0 is water, empty water and an origin.
			Assert.True(cell.isWater && cell.isEmptyWater && cell.isOrigin);

			cell.property = Property.Land;
			cell.occupancy = Field.Occupancy.Monster;
			cell.SetDirOrigin(FieldCell.Bound.Down);
			cell.instanceId = 0x1234;
			cell.fire = cell.assault = cell.jptunnel = cell.slowZone = true;
			// Worked layout: instanceId 0x1234 fills the top 16 bits, and property Land is bit
			// 0x1. Occupancy Monster is 0x2, and direction Down is 0x40. The four flags set above
			// land on 0x100, 0x400, 0x2000 and 0x8000.
			Assert.Equal(0x1234u << 16 | 0x8000 | 0x2000 | 0x400 | 0x100 | 0x40 | 0x2 | 0x1, cell.bitFields);
			Assert.Equal((Property.Land, Field.Occupancy.Monster), (cell.property, cell.occupancy));
			Assert.True(cell.isOccupying && !cell.isWater && !cell.isEmptyWater);
			Assert.Equal((uint)FieldCell.Bound.Down, cell.flagOriginDir);
			// Setting a direction clears isOrigin.
			Assert.False(cell.isOrigin);

			uint before = cell.bitFields;
			cell.SetDirOrigin(FieldCell.Bound.Left);
			// SetDirOrigin rewrites only the direction bits 0x60, so Down (0x40) becomes Left
			// (0x20) and nothing else changes.
			Assert.Equal((before & ~0x60u) | 0x20, cell.bitFields);
			cell.occupancy = Field.Occupancy.AssaultIsle;
			// Occupancy AssaultIsle is 7, stored as 7 << 1 = 0xE. It replaces Monster's 0x2
			// without disturbing the direction bit.
			Assert.Equal((before & ~0x7Eu) | 0x20 | 7 << 1, cell.bitFields);
			cell.fire = false;
			cell.shield = cell.boundary = cell.jumpoint = cell.careZone = cell.instantiate = true;
			Assert.True(cell.shield && cell.boundary && cell.jumpoint && cell.careZone && cell.instantiate);
			Assert.True(!cell.fire && cell.assault && cell.jptunnel && cell.slowZone);
			cell.property = Property.Water;
			// A water cell that holds an occupant is water but not empty water.
			Assert.True(cell.isWater && !cell.isEmptyWater);
			Assert.Equal(Field.Occupancy.AssaultIsle, cell.occupancy);
			Assert.Equal(0x1234, cell.instanceId);

			var packed = new FieldCell(0x0001ABCD);
			packed.instanceId = 2;
			// The instanceId setter replaces only the upper 16 bits: 0x0001ABCD becomes
			// 0x0002ABCD.
			Assert.Equal(0x0002ABCDu, packed.bitFields);
		}

		/// <summary>
		/// Builds a map object at (3, -2) on a fresh cell with the given occupancy. The title
		/// defaults to "Pirate".
		/// </summary>
		static FieldObjBuilder Obj(Field.Occupancy occ, int ndtKind, string title = "Pirate")
		{
			var cell = new FieldCell(0);
			cell.occupancy = occ;
			return new FieldObjBuilder { x = 3, y = -2, cell = cell, ndtKind = ndtKind, title = title };
		}

		/// <summary>
		/// CalcSize fills size on this method's copy of obj, so the caller's value keeps its old
		/// size.
		/// </summary>
		static int Size(FieldObjBuilder obj)
		{
			obj.CalcSize();
			return obj.size;
		}

		[Fact]
		public void MapObjects_KeysKindsSizesAndEquality()
		{
			// The legend emperor table and the LEGEND_EMPEROR_1 text are loaded first, so that the
			// legend title below resolves.
			Assert.Equal(2, NDataGenericLoader.Load<NrLegendEmperorInfo>(
				Path.Combine(TestPaths.Data, "StreamingAssets", "ndt", "legendemperor.ndt"), TableLegendEmperorInfo.Instance));
			Assert.True(NTextManager.Instance.LoadFrom("[Table]\nLEGEND_EMPEROR_1\tSea Emperor\n"));

			var monster = Obj(Field.Occupancy.Monster, 91003);
			var emperor = Obj(Field.Occupancy.Monster, 91001);
			var isle = Obj(Field.Occupancy.AssaultIsle, 0);
			Assert.Equal(Field.GetPosKey(3, -2), monster.posKey);
			var keys = new[] { Field.GetPosKey(1, 2), Field.GetPosKey(2, 1), Field.GetPosKey(-1, 0), Field.GetPosKey(0, -1), Field.GetPosKey(0, 0) };
			// Five nearby points, including swapped and negated coordinates, give five different
			// keys.
			Assert.Equal(keys.Length, new System.Collections.Generic.HashSet<int>(keys).Count);

			Assert.True(emperor.IsEmperor());
			// Kind 91001 counts as an emperor only on a Monster-occupied cell.
			Assert.False(monster.IsEmperor() || Obj(Field.Occupancy.Free, 91001).IsEmperor());
			// A plain monster has size 1, while the emperor and the assault isle each have size 2.
			Assert.Equal((1, 2, 2), (Size(monster), Size(emperor), Size(isle)));
			Assert.Equal((1, 6, 6), (monster.GetSubKind(), emperor.GetSubKind(), isle.GetSubKind()));
			// Assignment copies the builder, as the != after the title change below shows, so raid
			// does not alter monster.
			var raid = monster;
			raid.IsRaidMonster = true;
			// Marking the monster as a raid monster raises its size to 3. Giving it a guildID of
			// 77 lowers the size to 2.
			Assert.Equal(3, Size(raid));
			raid.guildID = 77;
			Assert.Equal(2, Size(raid));

			// An "@" title counts as an empire NPC, as shown for "@Admiral".
			Assert.True(Obj(Field.Occupancy.Free, 0, "@Admiral").IsEmpireNPC);
			Assert.True(Obj(Field.Occupancy.Free, 0, "NPC_VETERAN_2").IsEmpireVeteranNPC);
			var legend = Obj(Field.Occupancy.Free, 0, "LEGEND_EMPEROR_1");
			Assert.True(legend.IsSummonEmpireNPC && legend.IsEmpireNPC);
			// A LEGEND_ title with no text entry is none of the three NPC kinds.
			var unknown = Obj(Field.Occupancy.Free, 0, "LEGEND_NOBODY");
			Assert.False(unknown.IsSummonEmpireNPC || unknown.IsEmpireNPC || unknown.IsEmpireVeteranNPC);

			var worn = monster;
			worn.durability = 5;
			worn.curHP = 9;
			worn.completeTime = 100;
			// Equality ignores durability, curHP and completeTime, but the title difference below
			// makes the two unequal.
			Assert.True(worn == monster);
			worn.title = "Other";
			Assert.True(worn != monster);
		}

		/// <summary>
		/// A MonoBehaviour that advances its own copy of the fleet once per frame and sums the
		/// frame times. It quits the application on the third frame.
		/// </summary>
		class Mover : MonoBehaviour
		{
			public FieldFleetBuilder fleet;
			public float elapsed;
			int frames;

			void Update()
			{
				fleet.FixedUpdateTime();
				// elapsed sums the same frame times the fleet counts down by, so the test can
				// compare the two.
				elapsed += Time.deltaTime;
				if (++frames == 3)
					Application.Quit();
			}
		}

		[Fact]
		public void Fleets_CopyDataAndCountDown()
		{
			var fleet = new FieldFleetBuilder { xTarget = 4, state = FleetState.GoTo, accposition = 0.4f, timeToComplete = 10f, timeRemains = 5f };
			// 0.7 here equals 0.4 + 0.6 × (1 − 5/10), with 0.4 from accposition and 5 of 10
			// seconds remaining.
			Assert.Equal(0.7f, fleet.GetTimeRemainRatio(), 5);

			var values = new long[] { 1, 2 };
			var news = new FieldFleetBuilder { xTarget = 9, state = FleetState.Return, fieldCommand = (GameDefine.eFIELD_COMMAND_TYPE)2,
				fieldMoveType = (GameDefine.eFIELD_MOVE_GOTO)1, value = values, ShipCnt = 3,
				acceleration = 2f, accposition = 0.5f, StartTime = 10, CompleteTime = 20, timeToComplete = 4f, timeRemains = 4f };
			// UpdateStateData copies state, command, move type, ShipCnt and the value array
			// itself. It leaves xTarget, accposition and timeRemains alone.
			fleet.UpdateStateData(ref news);
			Assert.Equal((FleetState.Return, 2, 1, 3, (short)4), (fleet.state, (int)fleet.fieldCommand, (int)fleet.fieldMoveType, fleet.ShipCnt, fleet.xTarget));
			Assert.Same(values, fleet.value);
			Assert.Equal((0.4f, 5f), (fleet.accposition, fleet.timeRemains));
			// UpdateTimeData copies the six time fields that UpdateStateData skipped.
			fleet.UpdateTimeData(ref news);
			Assert.Equal((2f, 0.5f, 10L, 20L, 4f, 4f), (fleet.acceleration, fleet.accposition, fleet.StartTime, fleet.CompleteTime, fleet.timeToComplete, fleet.timeRemains));
			Assert.Equal(0.5f, fleet.GetTimeRemainRatio(), 5);
			fleet.timeRemains = -1f;
			// A negative timeRemains gives a ratio of 1.
			Assert.Equal(1f, fleet.GetTimeRemainRatio(), 5);

			fleet.timeRemains = 4f;
			Mover mover = new GameObject("fleet").AddComponent<Mover>();
			mover.fleet = fleet;
			// The frame loop runs on a worker task with a 60-second limit, so a loop that never
			// quits fails the test instead of hanging it.
			Assert.True(Task.Run(FrameLoop.Run).Wait(TimeSpan.FromSeconds(60)), "the frame loop did not end");
			Assert.True(mover.elapsed > 0f);
			// The fleet read here is the Mover's copy, which lost exactly the summed frame time
			// from its 4 seconds.
			Assert.Equal(4f - mover.elapsed, mover.fleet.timeRemains, 4);
		}

		// 8x8 water with an island on x 3..4, y 2..5.
		static WayPointBlocks IslandMap()
		{
			var fmap = new FieldMap(8, 8);
			for (int x = 3; x <= 4; x++)
				for (int y = 2; y <= 5; y++)
					fmap[x, y] = new FieldCell(1);
			return new WayPointBlocks(fmap);
		}

		static Vector3 V(int x, int z) { return new Vector3(x, 0, z); }

		[Fact]
		public void Waypoints_LinkTheVerticesThatSeeEachOther()
		{
			var wpb = IslandMap();
			var a = new Block();
			Vertex a0 = a.AddVertex(V(2, 3)), a1 = a.AddVertex(V(1, 6)), a2 = a.AddVertex(V(6, 3));
			// Of a0 (2,3), a1 (1,6) and a2 (6,3), only a0 and a1 see each other, because both
			// lines to a2 cross the island. A second call also returns 1.
			Assert.Equal(1, a.ConnectMyVertices(wpb));
			Assert.Equal(1, a.ConnectMyVertices(wpb));
			Assert.True(a0.HasEdgeTo(a1) && a1.HasEdgeTo(a0));
			Assert.False(a0.HasEdgeTo(a2) || a1.HasEdgeTo(a2));

			var b = new Block();
			Vertex b0 = b.AddVertex(V(6, 6));
			a.ConnectVertices(b, wpb);
			// b0 at (6,6) sees a1 along y = 6 and a2 along x = 6, which both pass the island. Its
			// line to a0 crosses the island.
			Assert.True(b0.HasEdgeTo(a1) && b0.HasEdgeTo(a2));
			Assert.False(b0.HasEdgeTo(a0));
			Assert.Equal(2, b.ConnectMyVertices(wpb));
			// GetVertex finds the existing vertex by its position.
			Assert.Same(b0, b.GetVertex(V(6, 6)));

			var n = new Block();
			Vertex hidden = n.AddVertex(V(2, 3)), seen = n.AddVertex(V(5, 7));
			// From (5,3), the nearer vertex (2,3) is hidden behind the island, so the farther
			// visible vertex (5,7) is chosen.
			Assert.Same(seen, n.GetWalkableNearestVertex(V(5, 3), wpb.fmap));
			Assert.Same(hidden, n.GetWalkableNearestVertex(V(2, 3), wpb.fmap));
			var lone = new Block();
			lone.AddVertex(V(2, 3));
			// When no vertex can be seen, the result is null.
			Assert.Null(lone.GetWalkableNearestVertex(V(5, 3), wpb.fmap));
		}

		[Fact]
		public void LineOfSight_Rules()
		{
			var fmap = IslandMap().fmap;
			// On an all-water map, the diagonal is visible. The same diagonal on the island map
			// crosses land at (3,3) to (4,4).
			Assert.False(PathFind.PathFind.IsInvisibleLOS4JP(V(0, 0), V(7, 7), new FieldMap(8, 8)));
			Assert.True(PathFind.PathFind.IsInvisibleLOS4JP(V(0, 0), V(7, 7), fmap));
			// This line stays between x = 2.2 and x = 2.4, west of the island's x = 3, so it is
			// visible.
			Assert.False(PathFind.PathFind.IsInvisibleLOS4JP(new Vector3(2.2f, 0, 0.9f), new Vector3(2.4f, 0, 7f), fmap));
			// either end on a blocked or outside cell hides the line
			Assert.True(PathFind.PathFind.IsInvisibleLOS4JP(V(3, 2), V(3, 0), fmap));
			// (0,8) lies outside the 8x8 map.
			Assert.True(PathFind.PathFind.IsInvisibleLOS4JP(V(0, 0), V(0, 8), fmap));
			var occupied = new FieldCell(0);
			occupied.occupancy = Field.Occupancy.Monster;
			fmap[1, 0] = occupied;
			// A Monster-occupied cell at (1,0) blocks sight between (0,0) and (2,0).
			Assert.True(PathFind.PathFind.IsInvisibleLOS4JP(V(0, 0), V(2, 0), fmap));
		}

		[Fact]
		public void Bitmap_SetsCellsAndReadsRuns()
		{
			var bits = new BitA64(100);
			bits.Set(3);
			// With row width 8, (6,8) is cell 6 + 8 × 8 = 70, and the Point (3,12) is cell 3 + 12
			// × 8 = 99.
			bits.Set(6, 8, 8);
			bits.Set(new Point(V(3, 12)), 8);
			bits[100] = true;
			Assert.True(bits.Get(3) && bits.Get(70) && bits.Get(3, 12, 8) && bits.Get(99));
			Assert.False(bits.Get(4) || bits.Get(69));
			// Reads outside 0..99 report a set bit, even for cell 100, which was assigned above.
			Assert.True(bits.Get(-1) && bits.Get(100));
			Assert.Equal(BitA64.WALL, bits.GetChunk(-1));
			// (0,13) in width 8 is cell 104, past the end, so its chunk is WALL.
			Assert.Equal(BitA64.WALL, bits.GetChunk(0, 13, 8));
			Assert.Equal(1UL << 3, bits.GetChunk(0));

			// forwards from 2: cells 2..65; the last word holds valid cells, then wall past cell 99
			Assert.Equal(1UL << 1, bits.GetIncChunk(2));
			// From cell 64, cell 70 is on bit 6 and cell 99 on bit 35. Cells from 100 on fill bits
			// 36 and up with wall.
			Assert.Equal(BitA64.WALL << 36 | 1UL << 35 | 1UL << 6, bits.GetIncChunk(64));
			// On an 80-cell grid, the run from 60 holds cells 60 to 79 clear, which is 20 zero
			// bits before the wall.
			Assert.Equal(20, Bit64.CountZeroLSB(new BitA64(80).GetIncChunk(60)));
			// backwards to 70: cells 7..70, cell 70 on the top bit
			Assert.Equal(1UL << 63, bits.GetDecChunk(70));
			// Reading back to 63 covers cells 0 to 63, with cell 3 on bit 3.
			Assert.Equal(1UL << 3, bits.GetDecChunk(63));
			// below cell 0 reads as wall
			Assert.Equal(BitA64.WALL >> 6 | 1UL << 61, bits.GetDecChunk(5));
			Assert.Equal(BitA64.WALL, bits.GetDecChunk(-1));

			// past the end of a grid of whole words reads as wall
			var whole = new BitA64(128);
			whole.Set(127);
			// Cells 100 to 163 are read: cell 127 lands on bit 27, and cells from 128 on are wall
			// from bit 28.
			Assert.Equal(BitA64.WALL << 28 | 1UL << 27, whole.GetIncChunk(100));
			whole.Clear();
			Assert.False(whole[127]);
		}

		[Fact]
		public void Bit64_Rules()
		{
			Assert.Equal(1UL << 63, Bit64.Reverse(1));
			// Reversal moves bit 63 to bit 0 and the low four bits to the top four.
			Assert.Equal(0xF0UL << 56 | 0x1, Bit64.Reverse(0x8000_0000_0000_000FUL));
			Assert.Equal((64, 0, 3), (Bit64.CountZeroLSB(0), Bit64.CountZeroLSB(1), Bit64.CountZeroLSB(8)));
			Assert.Equal((64, 63, 0), (Bit64.CountZeroMSB(0), Bit64.CountZeroMSB(1), Bit64.CountZeroMSB(1UL << 63)));
			// Forced shifts the 0b0100 bit up one place when true, and down one place when false.
			Assert.Equal((0b1000UL, 0b0010UL), (Bit64.Forced(0b0100, true), Bit64.Forced(0b0100, false)));

			short offset = -1;
			bool isJP = true;
			// With all words zero, BlockStop returns false and leaves offset and isJP untouched.
			Assert.False(Bit64.BlockStop(0, 0, 0, false, ref offset, ref isJP));
			Assert.Equal((-1, true), (offset, isJP));
			// no forced neighbour before the target: stop on the target
			Assert.True(Bit64.BlockStop(0, 0, 1UL << 60, false, ref offset, ref isJP));
			// Counted from the top bit, target bit 60 is offset 3.
			Assert.Equal((3, false), (offset, isJP));
			// a wall ending above, left to right: jump point one bit before the forced neighbour
			Assert.True(Bit64.BlockStop(1UL << 62, 0, 1UL << 60, false, ref offset, ref isJP));
			Assert.Equal((1, true), (offset, isJP));
			// a wall ending below, right to left
			Assert.True(Bit64.BlockStop(0, 1UL << 2, 1UL << 5, true, ref offset, ref isJP));
			Assert.Equal((2, true), (offset, isJP));
		}
	}
}
