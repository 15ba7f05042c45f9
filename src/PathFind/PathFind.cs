/*
 * Building blocks for waypoint path finding on a field map. Vertex and Edge form an undirected
 * graph in which each new Edge adds itself to both endpoints' edge lists. Block holds a group of
 * vertices and links each pair that passes PathFind.IsInvisibleLOS4JP through
 * WayPointBlocks.ConnectVertices. BitA64 packs grid cells into 64-bit words indexed W*y + x, where
 * any index outside the grid reads as a set bit (WALL). Bit64 supplies bit scans over those
 * 64-cell chunks to find where a row scan meets a blocker or a target.
 */
using System.Collections.Generic;
using GameLogic.Field;
using UnityEngine;

namespace PathFind
{
	// 좌표
	public struct PNT
	{
		public PNT( int x, int y ) 	{ this.x = x; this.y = y; } 
		public int x, y;

		/// <summary>
		/// True for a step along both axes, such as (1,1) but not (1,0).
		/// </summary>
		public bool isDiagonal { get { return (x != 0 && y != 0); } }
		public PNT Add( PNT pnt ) { return new PNT( x + pnt.x, y + pnt.y ); }
		public bool IsSame( PNT pnt ) { return x == pnt.x && y == pnt.y; }
	}

	// AST Vertex : 정점 WPB
	public class Vertex
	{
		public Vertex(Vector3 pos) { this.pos = pos; }
		/// <summary>
		/// Grid x maps to world x and grid y to world z, at height 0.
		/// </summary>
		public Vertex(PNT pnt) { this.pos = new Vector3(pnt.x,0,pnt.y); }
		internal Vector3  pos;
		internal List<Edge> edges = new List<Edge>();
		/// <summary>
		/// Searches only this vertex's own edge list, matching in either direction.
		/// </summary>
		public bool HasEdgeTo(Vertex vtx)
		{
			for( int irt = 0; irt < edges.Count; irt++ )
			{
				if( edges[irt].IsConnected( this, vtx ) )
					return true;
			}
			return false;
		}
	}

	// AST Graph Edge : 이동경로
	public class Edge
	{
		/// <summary>
		/// Registers itself on both endpoints, so creating an Edge is all it takes to link two
		/// vertices; dist is the straight-line length between them.
		/// </summary>
		public Edge(Vertex v0, Vertex v1)
		{
			this.v0 = v0;
			this.v1 = v1;
			this.dist = Vector3.Distance(v0.pos, v1.pos);
			v0.edges.Add(this);
			v1.edges.Add(this);
		}
		public Vertex v0 { get; private set; }
		public Vertex v1 { get; private set; }
		/// <summary>
		/// Returns v1 when given v0, and v0 for any other vertex.
		/// </summary>
		public Vertex GetConnectedVertex(Vertex v){ return v0 == v ? v1 : v0; }
		public bool IsConnected(Vertex v0, Vertex v1)
		{
			if( this.v0 == v0 && this.v1 == v1 ) return true;
			if( this.v0 == v1 && this.v1 == v0 ) return true;
			return false;
		}
		internal float dist;
	}

	// AST Block : 피봇
	public class Block
	{
		List<Vertex> _myvtxs = new List<Vertex>();
		List<Edge>   _bednges = new List<Edge>();

		public Block()
		{ 
		}

		public bool isEmptyVertex { get { return (_myvtxs == null) ? true : _myvtxs.Count == 0; } }
		public int CountBoxEdge   { get { return (_bednges != null) ? _bednges.Count : 0; } }
		public int CountVertex    { get { return (_myvtxs  != null) ? _myvtxs.Count : 0; } }

		public void Clear()
		{
			_myvtxs.Clear();
			_bednges.Clear();
		}

		/// <summary>
		/// An exact position match wins at once. Otherwise the closest vertex whose line to pos is
		/// not blocked by PathFind.IsInvisibleLOS is returned, or null if every vertex is blocked
		/// or the block is empty.
		/// </summary>
		public Vertex GetWalkableNearestVertex(Vector3 pos, FieldMap fmap)
		{
			float min = int.MaxValue;
			Vertex chk = null;
			for (int i = 0; i < _myvtxs.Count; i++)
			{
				if (_myvtxs[i].pos == pos)
				{
					chk = _myvtxs[i];
					break;
				}
				float dist = Vector3.Distance(_myvtxs[i].pos, pos);
				if (dist < min && !PathFind.IsInvisibleLOS(new Point(pos), new Point(_myvtxs[i].pos), fmap))
				{
					min = dist;
					chk = _myvtxs[i];
				}
			}
			return chk;
		}
		public Vertex GetVertex(Vector3 pos)
		{
			for (int i = 0; i < _myvtxs.Count; i++)
			{
				if (_myvtxs[i].pos == pos)
					return _myvtxs[i];
			}
			return null;
		}
		public Vertex AddVertex(Vector3 pos)
		{
			Vertex node = new Vertex(pos);
			_myvtxs.Add(node);
			return node;
		}

		public void AddEdgeLinkBlock(Edge e)
		{
			_bednges.Add(e);
		}

		public void RemoveBlockEdgeLink(Edge e)
		{
			_bednges.Remove(e);
		}

		/// <summary>
		/// Tries each unordered pair in this block once (t starts at i+1) and links pairs with
		/// clear sight. Returns the largest edge count of any vertex once its pairs here are done,
		/// which includes edges it already had.
		/// </summary>
		public int ConnectMyVertices(WayPointBlocks wpblocks)
		{
			int irlMaxEdge = 0;
			for (int i = 0; i < _myvtxs.Count; i++)
			{
				Vertex sV = _myvtxs[i];
				for (int t = i + 1; t < _myvtxs.Count; t++)
				{
					Vertex eV = _myvtxs[t];
					if (PathFind.IsInvisibleLOS4JP(sV.pos, eV.pos, wpblocks.fmap)) continue;
					
					wpblocks.ConnectVertices(sV, eV);
				}
				if (sV.edges.Count > irlMaxEdge)
					irlMaxEdge = sV.edges.Count;
			}
			return irlMaxEdge;
		}
		/// <summary>
		/// Tries every vertex here against every vertex of nblock, so one call links all the pairs
		/// across the two blocks.
		/// </summary>
		public void ConnectVertices(Block nblock, WayPointBlocks wpblocks)
		{
			for (int i = 0; i < _myvtxs.Count; i++)
			{
				Vertex s = _myvtxs[i];
				for (int j = 0; j < nblock._myvtxs.Count; j++)
				{
					Vertex e = nblock._myvtxs[j];
					if (PathFind.IsInvisibleLOS4JP(s.pos, e.pos, wpblocks.fmap)) continue;
					wpblocks.ConnectVertices(s, e);
				}
			}
		}

	}

	//--------------------------------------------------------------------------------------------
	public class BitA64
	{
		/// <summary>
		/// A full word of set bits; a set bit means blocked, and out-of-range reads return this.
		/// </summary>
		public const ulong WALL = ulong.MaxValue;
		internal int lenBits;
		private ulong[] u64datum;
		private int  lenBlock;

		public BitA64(){}
		public BitA64(int len)
		{
			InitBA(len);
		}

		/// <summary>
		/// Zeroes every word, then sets the bits past lenBits. Example: lenBits 100 uses two words,
		/// and bits 100..127 stay set, so chunk reads that run off the end see wall.
		/// </summary>
		public void Clear()
		{
			if (u64datum == null) return;
			for( int irt = 0; irt < u64datum.Length; irt++ ) 
				u64datum[irt] = 0;
			// The bits past lenBits are set, so the words that hold them read as wall past the end.
			for( int irt = lenBits; irt < u64datum.Length << 6; irt++ )
				u64datum[irt >> 6] |= 1UL << (irt % 64);
		}

		public void InitBA(int len)
		{
			// Non-positive lengths leave the array unallocated. Allocates lenBits/64 + 1 words, so
			// when lenBits is a multiple of 64 the last word is all wall after Clear.
			if (0 >= len || int.MaxValue < len) return;
			lenBits = len;
			lenBlock = lenBits >> 6;
			u64datum = new ulong[lenBlock + 1];
			Clear();
		}

		public bool Get(int bitIdx){	return this[bitIdx];}
		public bool Get(int x, int y, int W) { return this[W*y + x]; }
		public bool Get(Point pnt, int W) { return this[W * pnt.y + pnt.x]; }

		public void Set(int bitIdx) { this[bitIdx] = true; }
		/// <summary>
		/// Returns the aligned 64-bit word that holds bitidx, or WALL when bitidx is outside
		/// 0..lenBits-1.
		/// </summary>
		public ulong GetChunk(int bitidx)
		{
			if( 0 > bitidx || bitidx >= lenBits ) return WALL;
			bitidx = bitidx >> 6;
			return u64datum[bitidx];
		}

		public void Set(Point pnt, int W) { this[W * pnt.y + pnt.x] = true; }
		public void Set(int x, int y, int W) { this[W*y + x] = true; }
		public ulong GetChunk(int x, int y, int W)
		{
			var bidx = (y * W + x);
			if (0 > bidx || bidx >= lenBits) return WALL;
			bidx = bidx >> 6;
			return u64datum[bidx];
		}

		/// <summary>
		/// Returns the 64 cells starting at bitidx, with bitidx in bit 0, by joining two words.
		/// Example: bitidx 70 gives offset 6 and a result of (word2 &lt;&lt; 58) + (word1 &gt;&gt;
		/// 6). Any word starting at or past lenBits reads as WALL, and since the two parts share no
		/// bits, + acts as OR.
		/// </summary>
		public ulong GetIncChunk(int bitidx)
		{
			int bitoffset = bitidx % 64;
			if (0 == bitoffset)
				return GetChunk(bitidx);

			ulong u64l = WALL;
			int idx = bitidx >> 6;
			if (0 <= idx && (idx << 6) < lenBits) u64l = u64datum[idx];
			idx++;

			ulong u64r = WALL;
			if (0 <= idx && (idx << 6) < lenBits) u64r = u64datum[idx];

			return (u64r << (64 - bitoffset)) + (u64l >> bitoffset);
		}

		/// <summary>
		/// Returns the 64 cells ending at bitidx, with bitidx in bit 63, so result bit k is cell
		/// bitidx - 63 + k. Example: bitidx 69 gives b = 70 and offset 6, joining words 0 and 1
		/// into cells 6..69. bitidx -1 returns WALL.
		/// </summary>
		public ulong GetDecChunk(int bitidx)
		{
			bitidx++;
			int bitoffset = bitidx % 64;
			if (0 == bitoffset)
			{
				if (0 == bitidx) return WALL;
				return GetChunk(bitidx - 64);
			}

			ulong u64l = WALL;
			int idx = (bitidx >> 6) - 1;
			if (0 <= idx && (idx << 6) < lenBits) u64l = u64datum[idx];
			idx++;

			ulong u64r = WALL;
			if (0 <= idx && (idx << 6) < lenBits) u64r = u64datum[idx];

			return (u64r << (64 - bitoffset)) + (u64l >> bitoffset);
		}

		public bool this[int bitidx]
		{
			get
			{
				// Out-of-range cells read as blocked, and the setter below ignores them.
				if (0 > bitidx || bitidx >= lenBits) return true;
				ulong u64 = u64datum[bitidx >> 6];
				bitidx %= 64;
				return 0 != ((long)u64 & (1L << bitidx));
			}

			set
			{
				if (0 > bitidx || bitidx >= lenBits) return;
				int idx = bitidx >> 6;
				bitidx %= 64;
				ulong chk = (1UL << bitidx);
				if (value)
					u64datum[idx] |= chk;
				else
					u64datum[idx] &= ~chk;
			}
		}
	}


	public static class Bit64
	{
		/// <summary>
		/// Reverses the bit order by swapping halves of ever smaller width over six rounds (s = 32,
		/// 16, 8, 4, 2, 1), so bit 0 ends up in bit 63.
		/// </summary>
		public static ulong Reverse(ulong val)
		{
			int s = 64;
			ulong mask = ulong.MaxValue;
			while ((s >>= 1) > 0)
			{
				mask ^= mask << s;
				val = ((val >> s) & mask) | ((val << s) & ~mask);
			}
			return val;
		}

		/// <summary>
		/// Trailing zero count, e.g. 0b1000 gives 3; zero gives 64.
		/// </summary>
		public static int CountZeroLSB(ulong v)
		{
			int c = 0; // c will be the number of zero bits on the right,
			if (v == 0) return 64;

			for (; ((v & 1) == 0) && (c < 64); v >>= 1, c++) ;

			return c;
		}

		/// <summary>
		/// Leading zero count from bit 63; zero gives 64.
		/// </summary>
		public static int CountZeroMSB(ulong v)
		{
			int c = 0; // c will be the number of zero bits on the left,
			if (v == 0) return 64;

			for (; ((v & 0x8000000000000000) == 0) && (c < 64); v <<= 1, c++) ;

			return c;
		}

		/// <summary>
		/// Marks open cells whose neighbour is blocked, looking at the bit below for isR2L and the
		/// bit above otherwise.
		/// </summary>
		public static ulong Forced(ulong B, bool isR2L)
		{
			if(isR2L)
				return (B << 1) & ~B;
			
			return (B >> 1) & ~B;
		}

		/// <summary>
		/// Returns false when neither Bu nor Bd yields such an open-beside-blocked cell and Bn is
		/// empty. Otherwise it counts from the scan start (bit 0 for isR2L, bit 63 otherwise) to
		/// the first target bit in Bn and to the first bit of F. isJP is set when F's bit comes
		/// first, with offset one before it; otherwise offset is the target distance. Example with
		/// isR2L, Bn bit 10 and U bit 4: bitTarget 10, bitStop 4, isJP true, offset 3. With Bn
		/// zero, bitTarget is 64, so any stop comes first.
		/// </summary>
		public static bool BlockStop(ulong Bu, ulong Bd, ulong Bn, bool isR2L, ref short offset, ref bool isJP)
		{
			int bitTarget;
			int bitStop;
			//입력 Bu, Bd, Bn 을 조합한 후, 목표까지의 비트 위치를 계산하고, offset을 특정
			//Bu, Bd, Bn에서 목표까지 차단물체가 없으면 return false, 있으면 return true
			ulong U = isR2L ? (Bu << 1) & ~Bu : (Bu >> 1) & ~Bu;
			ulong D = isR2L ? (Bd << 1) & ~Bd : (Bd >> 1) & ~Bd;
			ulong F = U | D | Bn;
			if (0 == F) return false;

			if (isR2L)
			{
				bitTarget = CountZeroLSB(Bn);		// Bn안에 위치한 목표의 bit번호
				bitStop = CountZeroLSB(F);		// Bn의 왼쪽에 '경유지'가 있다면 Bn보다 왼쪽에 있는 '차단물체'의 번호
			}
			else
			{
				bitTarget = CountZeroMSB(Bn);		// Bn안에 위치한 목표의 bit번호
				bitStop = CountZeroMSB(F);		// Bn의 오른쪽에 '경유지'가 있다면 Bn보다 오른쪽에 있는 '차단물체'의 번호
			}

			isJP = bitStop < bitTarget;
			offset = (short)(isJP ? bitStop - 1 : bitTarget);
			return true;
		}
	}
}
