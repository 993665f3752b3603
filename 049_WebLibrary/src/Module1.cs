/*
 * Static helpers for raw memory and pointer handling. Allocators take element sizes of 32, 8, 40
 * and 88 bytes; each is paired with a getter that returns the same maximum count it checks
 * against. Construct helpers copy a value into a target slot, either as a single pointer word or
 * through ggw or gst, and pass the target to delete if that copy throws. Destroy helpers call enn
 * or delete. The rest are swaps, iterator helpers that read or step the pointer stored in their
 * first word, double range tests, and pass-throughs that return an argument unchanged. The class
 * keeps no state, so each method depends only on its arguments.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Json;
using std;

internal partial class Module1
{
	internal unsafe static ay* gmi(nw* _Al, ulong _Count)
	{
		void* v = null;
		if (_Count != 0L)
		{
			if (576460752303423487uL < _Count)
			{
				hkw();
				return null;
			}
			v = @new(_Count * 32);
			// A null from @new also goes through hkw, so the caller sees null for a zero count, an
			// oversized count or a failed allocation alike.
			if (v == null)
			{
				hkw();
				return null;
			}
		}
		return (ay*)v;
	}

	/// <summary>
	/// Returns the same bound that gmi checks, so a caller that keeps counts at or below this value
	/// never reaches the hkw path in gmi.
	/// </summary>
	internal unsafe static ulong gmj(nw* _Al)
	{
		return 576460752303423487uL;
	}

	internal unsafe static void gml(zx* _Left, zx* _Right)
	{
	}

	/// <summary>
	/// Only _Ptr reaches delete; the allocator and the count play no part.
	/// </summary>
	internal unsafe static void gmm(aab* _Al, PathArgument** _Ptr, ulong __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Same pattern as gmi, using 8-byte slots that hold PathArgument pointers. The bound
	/// 2305843009213693951 is 2^61 - 1, which keeps _Count * 8 at or below 2^64 - 8.
	/// </summary>
	internal unsafe static PathArgument** gmn(aab* _Al, ulong _Count)
	{
		void* v = null;
		if (_Count != 0L)
		{
			if (2305843009213693951uL < _Count)
			{
				hkw();
				return null;
			}
			v = @new(_Count * 8);
			if (v == null)
			{
				hkw();
				return null;
			}
		}
		return (PathArgument**)v;
	}

	internal unsafe static ulong gmo(aab* _Al)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static void gmq(aag* _Al, PathArgument* _Ptr, ulong __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Same pattern for 40-byte PathArgument elements. The bound times 40 is 18446744073709551600,
	/// just under 2^64 - 1; one more element would overflow the byte count.
	/// </summary>
	internal unsafe static PathArgument* gmr(aai* _Al, ulong _Count)
	{
		void* v = null;
		if (_Count != 0L)
		{
			if (461168601842738790uL < _Count)
			{
				hkw();
				return null;
			}
			v = @new(_Count * 40);
			if (v == null)
			{
				hkw();
				return null;
			}
		}
		return (PathArgument*)v;
	}

	internal unsafe static ulong gms(aai* _Al)
	{
		return 461168601842738790uL;
	}

	/// <summary>
	/// Returns _Right, not _This, and nothing is copied into _This; gxh and gxm behave the same
	/// way.
	/// </summary>
	internal unsafe static aav* gmu(aav* _This, aav* _Right)
	{
		return _Right;
	}

	internal unsafe static aav* gmv(aav* _This)
	{
		return _This;
	}

	/// <summary>
	/// Like the one-argument overload, this returns _This and ignores _Right.
	/// </summary>
	[SpecialName]
	internal unsafe static aav* gmv(aav* _This, aav* _Right)
	{
		return _This;
	}

	/// <summary>
	/// Stores _Pnode in the first pointer-sized word of _This and ignores _Plist. That single word
	/// is all that grv, grw and grx later read.
	/// </summary>
	internal unsafe static zo* gmf(zo* _This, aao* _Pnode, aar* _Plist)
	{
		*(aao**)_This = _Pnode;
		return _This;
	}

	/// <summary>
	/// Same as gmi apart from the allocator type: 32-byte elements with the same overflow bound.
	/// </summary>
	internal unsafe static ay* gmw(nz* _Al, ulong _Count)
	{
		void* v = null;
		if (_Count != 0L)
		{
			if (576460752303423487uL < _Count)
			{
				hkw();
				return null;
			}
			v = @new(_Count * 32);
			if (v == null)
			{
				hkw();
				return null;
			}
		}
		return (ay*)v;
	}

	internal unsafe static ulong gmx(nz* _Al)
	{
		return 576460752303423487uL;
	}

	internal unsafe static ulong gmy(aab* _Al)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static PathArgument* gmz(aag* _Al, ulong _Count)
	{
		void* v = null;
		if (_Count != 0L)
		{
			if (461168601842738790uL < _Count)
			{
				hkw();
				return null;
			}
			v = @new(_Count * 40);
			if (v == null)
			{
				hkw();
				return null;
			}
		}
		return (PathArgument*)v;
	}

	internal unsafe static ulong gna(aag* _Al)
	{
		return 461168601842738790uL;
	}

	internal unsafe static ulong gnc(nz* _Al)
	{
		return 576460752303423487uL;
	}

	internal unsafe static ulong gnd(aag* _Al)
	{
		return 461168601842738790uL;
	}

	/// <summary>
	/// Allocates 88-byte aao nodes. The bound 209622091746699450 times 88 is 18446744073709551600,
	/// the largest multiple of 88 that fits in a ulong. gnh and gpc use the same size and bound.
	/// </summary>
	internal unsafe static aao* gng(aaq* _Al, ulong _Count)
	{
		void* v = null;
		if (_Count != 0L)
		{
			if (209622091746699450uL < _Count)
			{
				hkw();
				return null;
			}
			v = @new(_Count * 88);
			if (v == null)
			{
				hkw();
				return null;
			}
		}
		return (aao*)v;
	}

	internal unsafe static aao* gnh(aav* _Al, ulong _Count)
	{
		void* v = null;
		if (_Count != 0L)
		{
			if (209622091746699450uL < _Count)
			{
				hkw();
				return null;
			}
			v = @new(_Count * 88);
			if (v == null)
			{
				hkw();
				return null;
			}
		}
		return (aao*)v;
	}

	/// <summary>
	/// Exchanges the two pointers through a temporary. Both arguments must refer to valid storage,
	/// because each is read and then written.
	/// </summary>
	internal unsafe static void gnj(sbyte** _Left, sbyte** _Right)
	{
		sbyte* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	internal unsafe static void gnk(uint* _Left, uint* _Right)
	{
		uint num = *_Left;
		*_Left = *_Right;
		*_Right = num;
	}

	/// <summary>
	/// Returns the address of the smaller value. The test is strictly less-than, so a tie returns
	/// _Left: values 3 and 3 give _Left, while 5 and 2 give _Right.
	/// </summary>
	internal unsafe static uint* gnl(uint* _Left, uint* _Right)
	{
		return (*_Right < *_Left) ? _Right : _Left;
	}

	internal unsafe static void gnn(Value.CommentInfo** _Left, Value.CommentInfo** _Right)
	{
		Value.CommentInfo* commentInfo = *_Left;
		*_Left = *_Right;
		*_Right = commentInfo;
	}

	/// <summary>
	/// Inclusive range test done in double: gnq(2.5, 0, 3) and gnq(3.0, 0, 3) are true, and
	/// gnq(3.0001, 0, 3) is false. A NaN fails both comparisons, so it returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool gnq(double d, int min, int max)
	{
		return d >= ((double)min) && d <= ((double)max);
	}

	/// <summary>
	/// Every uint converts to double exactly, so uint.MaxValue works as a precise upper limit here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool gnr(double d, int min, uint max)
	{
		return d >= ((double)min) && d <= ((double)max);
	}

	/// <summary>
	/// A long bound can round when converted to double. long.MaxValue becomes
	/// 9223372036854775808.0, so a d equal to 2^63 also passes the upper check.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool gns(double d, long min, long max)
	{
		return d >= ((double)min) && d <= ((double)max);
	}

	/// <summary>
	/// ulong.MaxValue converts to 18446744073709551616.0, so a d equal to 2^64 passes the upper
	/// check.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool gnt(double d, int min, ulong max)
	{
		return d >= ((double)min) && d <= ((double)max);
	}

	internal unsafe static Value* gnw(Value* _Arg)
	{
		return _Arg;
	}

	internal unsafe static PathArgument** gnx(PathArgument** _Val)
	{
		return _Val;
	}

	internal unsafe static PathArgument** gny(PathArgument** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the first pointer-sized word of *_Val into *_Ptr when _Ptr is not null. A null _Ptr
	/// skips the copy but still counts as constructed. gpb, gpp, gqz, gqn and grr repeat this body
	/// for their own slot types.
	/// </summary>
	internal unsafe static void gnz(aad* _Al, PathArgument** _Ptr, PathArgument** _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(aao**)_Ptr = *(aao**)_Val;
			}
			// The flag turns true only after the copy, so the finally block reaches delete only
			// when the copy throws. The exception then continues to the caller.
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static PathArgument* goa(PathArgument* _Val)
	{
		return _Val;
	}

	internal unsafe static PathArgument* gob(PathArgument* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same guard as gnz, but the copy is done by ggw(_Ptr, _Val), and a throw from ggw sends _Ptr
	/// to delete. goe, gof, gpq, gps, gpu, gqp, gra and grb repeat this body exactly.
	/// </summary>
	internal unsafe static void goc(aai* _Al, PathArgument* _Ptr, PathArgument* _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ggw(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static PathArgument* god(PathArgument* _Val)
	{
		return _Val;
	}

	internal unsafe static void goe(aai* _Al, PathArgument* _Ptr, PathArgument* _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ggw(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void gof(aai* _Al, PathArgument* _Ptr, PathArgument* _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ggw(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static aam* gog(aam* _This, aav* _Al)
	{
		return _This;
	}

	/// <summary>
	/// Stores the CZString pointer in the first word of _This. gpd does the same, gta reads the
	/// pointer back, and gsv copies it from one aba to another.
	/// </summary>
	internal unsafe static aba* goh(aba* _This, Value.CZString* _Arg)
	{
		*(Value.CZString**)_This = _Arg;
		return _This;
	}

	internal unsafe static zs* goj(zs* _Val)
	{
		return _Val;
	}

	internal unsafe static nr* gom(nr* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void gor(PathArgument** _First, PathArgument** _Last, aad* _Al)
	{
	}

	/// <summary>
	/// Reinterprets the zs pointer with no offset, which means the CZString is read from the start
	/// of zs.
	/// </summary>
	internal unsafe static Value.CZString* gov(zs* _Val)
	{
		return (Value.CZString*)_Val;
	}

	internal unsafe static aao** gow(aao** _Val)
	{
		return _Val;
	}

	internal unsafe static void gox(aaq* _Al, aao** _Ptr)
	{
	}

	/// <summary>
	/// Same as gmn, with the allocator argument replaced by an unused typed pointer. goz mirrors
	/// gmi the same way.
	/// </summary>
	internal unsafe static PathArgument** goy(ulong _Count, PathArgument** __unnamed001)
	{
		void* v = null;
		if (_Count != 0L)
		{
			if (2305843009213693951uL < _Count)
			{
				hkw();
				return null;
			}
			v = @new(_Count * 8);
			if (v == null)
			{
				hkw();
				return null;
			}
		}
		return (PathArgument**)v;
	}

	internal unsafe static ay* goz(ulong _Count, ay* __unnamed001)
	{
		void* v = null;
		if (_Count != 0L)
		{
			if (576460752303423487uL < _Count)
			{
				hkw();
				return null;
			}
			v = @new(_Count * 32);
			if (v == null)
			{
				hkw();
				return null;
			}
		}
		return (ay*)v;
	}

	/// <summary>
	/// Mirrors gmr: 40-byte elements with the same overflow bound and the same hkw path.
	/// </summary>
	internal unsafe static PathArgument* gpa(ulong _Count, PathArgument* __unnamed001)
	{
		void* v = null;
		if (_Count != 0L)
		{
			if (461168601842738790uL < _Count)
			{
				hkw();
				return null;
			}
			v = @new(_Count * 40);
			if (v == null)
			{
				hkw();
				return null;
			}
		}
		return (PathArgument*)v;
	}

	internal unsafe static void gpb(aaq* _Al, aao** _Ptr, aao** _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(aao**)_Ptr = *(aao**)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static aao* gpc(ulong _Count, aao* __unnamed001)
	{
		void* v = null;
		if (_Count != 0L)
		{
			if (209622091746699450uL < _Count)
			{
				hkw();
				return null;
			}
			v = @new(_Count * 88);
			if (v == null)
			{
				hkw();
				return null;
			}
		}
		return (aao*)v;
	}

	/// <summary>
	/// Copies the node pointer from _This into _Result and returns _Result; gru does the same from
	/// a zh into a zo.
	/// </summary>
	internal unsafe static zh* ghs(zy* _This, zh* _Result)
	{
		*(aao**)_Result = *(aao**)_This;
		return _Result;
	}

	internal unsafe static aba* gpd(aba* _This, Value.CZString* _This_arg)
	{
		*(Value.CZString**)_This = _This_arg;
		return _This;
	}

	internal unsafe static sbyte** gpe(sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static uint* gpf(uint* _Arg)
	{
		return _Arg;
	}

	internal unsafe static Value.ValueHolder* gpg(Value.ValueHolder* _Arg)
	{
		return _Arg;
	}

	internal unsafe static Value.CommentInfo** gph(Value.CommentInfo** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Assigns _Last1, _First2 and _Last2 into zo locals before calling gqu, while _First1 is
	/// passed as a zh. gpj does the same with three arguments for gqv.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool gpi(zh _First1, zh _Last1, zh _First2, zh _Last2)
	{
		zo last2 = _Last2;
		zo first2 = _First2;
		zo last1 = _Last1;
		return gqu(_First1, last1, first2, last2);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool gpj(zh _First1, zh _Last1, zh _First2)
	{
		zo first2 = _First2;
		zo last1 = _Last1;
		return gqv(_First1, last1, first2);
	}

	internal unsafe static Value.CZString* gpk(Value.CZString* _Arg)
	{
		return _Arg;
	}

	internal unsafe static Value* gpl(Value* _Arg)
	{
		return _Arg;
	}

	internal unsafe static zs* gpm(zs* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void gpp(aab* _Al, PathArgument** _Ptr, PathArgument** _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(aao**)_Ptr = *(aao**)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void gpq(aag* _Al, PathArgument* _Ptr, PathArgument* _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ggw(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static PathArgument* gpr(PathArgument* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void gps(aag* _Al, PathArgument* _Ptr, PathArgument* _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ggw(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static PathArgument* gpt(PathArgument* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void gpu(aag* _Al, PathArgument* _Ptr, PathArgument* _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ggw(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static Value.CZString* gpv(Value.CZString* _Arg)
	{
		return _Arg;
	}

	internal unsafe static piecewise_construct_t* gpw(piecewise_construct_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static aba* gpx(aba* _Arg)
	{
		return _Arg;
	}

	internal unsafe static mm* gpy(mm* _Arg)
	{
		return _Arg;
	}

	internal unsafe static bidirectional_iterator_tag* gqb(bidirectional_iterator_tag* _This, zm* _Right)
	{
		return _This;
	}

	/// <summary>
	/// Forwards to gsl with a zero argument and a fresh _Nonscalar_ptr_iterator_tag. grk makes the
	/// identical call.
	/// </summary>
	internal unsafe static ay* gqg(ay* _First, ay* _Last, ay* _Dest, nw* _Al)
	{
		return gsl(_First, _Last, _Dest, _Al, 0L, new _Nonscalar_ptr_iterator_tag());
	}

	/// <summary>
	/// Returns a new tag whatever the pointers are. The gor overload that takes this tag has an
	/// empty body, so nothing happens to the range.
	/// </summary>
	internal unsafe static _Scalar_ptr_iterator_tag gqh(PathArgument** _First, PathArgument** _Last)
	{
		return new _Scalar_ptr_iterator_tag();
	}

	internal unsafe static void gor(PathArgument** _First, PathArgument** _Last, aad* _Al, _Scalar_ptr_iterator_tag _Tag)
	{
	}

	internal unsafe static _Nonscalar_ptr_iterator_tag gqi(PathArgument* _First, PathArgument* _Last)
	{
		return new _Nonscalar_ptr_iterator_tag();
	}

	/// <summary>
	/// Forwards to gso in the same way gqg forwards to gsl. gro makes the identical call.
	/// </summary>
	internal unsafe static PathArgument* gqj(PathArgument* _First, PathArgument* _Last, PathArgument* _Dest, aai* _Al)
	{
		return gso(_First, _Last, _Dest, _Al, 0L, new _Nonscalar_ptr_iterator_tag());
	}

	internal unsafe static zm* gqk(zm* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void gql(aav* _Al, aao** _Ptr)
	{
	}

	internal unsafe static aao** gqm(aao** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void gqn(aav* _Al, aao** _Ptr, aao** _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(aao**)_Ptr = *(aao**)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static abc* gqo(abc* _This, Value.CZString* _Arg)
	{
		*(Value.CZString**)_This = _Arg;
		return _This;
	}

	internal unsafe static void gqp(aag* _Al, PathArgument* _Ptr, PathArgument* _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ggw(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Hands the node straight to delete; the allocator is not read.
	/// </summary>
	internal unsafe static void gqs(aaa* _Al, aao* _Pnode)
	{
		delete(_Pnode);
	}

	/// <summary>
	/// Same guard as gnz, with the copy done by gst. If gst throws, _Ptr goes to delete. gsd and
	/// gsp repeat this body.
	/// </summary>
	internal unsafe static void gqw(aaq* _Al, zs* _Ptr, zs* _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				gst(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void gqz(aab* _Al, PathArgument** _Ptr, PathArgument** _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(aao**)_Ptr = *(aao**)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void gra(aag* _Al, PathArgument* _Ptr, PathArgument* _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ggw(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void grb(aag* _Al, PathArgument* _Ptr, PathArgument* _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				ggw(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static PathArgument** grf(PathArgument** _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Writes _Src through _Dest and returns _Dest. grl and grp do the same for their element
	/// types.
	/// </summary>
	internal unsafe static PathArgument*** grh(PathArgument*** _Dest, PathArgument** _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal unsafe static ay* grj(ay* _Src)
	{
		return _Src;
	}

	internal unsafe static ay* grk(ay* _First, ay* _Last, ay* _Dest, nw* _Al)
	{
		return gsl(_First, _Last, _Dest, _Al, 0L, new _Nonscalar_ptr_iterator_tag());
	}

	internal unsafe static ay** grl(ay** _Dest, ay* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	/// <summary>
	/// Calls enn on the PathArgument, cast to ay*, with true and 0. No delete follows, so the
	/// storage itself stays allocated. gsm and gss have the same body.
	/// </summary>
	internal unsafe static void grm(aai* _Al, PathArgument* _Ptr)
	{
		enn((ay*)_Ptr, true, 0uL);
	}

	internal unsafe static PathArgument* grn(PathArgument* _Src)
	{
		return _Src;
	}

	internal unsafe static PathArgument* gro(PathArgument* _First, PathArgument* _Last, PathArgument* _Dest, aai* _Al)
	{
		return gso(_First, _Last, _Dest, _Al, 0L, new _Nonscalar_ptr_iterator_tag());
	}

	internal unsafe static PathArgument** grp(PathArgument** _Dest, PathArgument* _Src)
	{
		*_Dest = _Src;
		return _Dest;
	}

	internal unsafe static void grq(aav* _Al, aao** _Ptr)
	{
	}

	internal unsafe static void grr(aav* _Al, aao** _Ptr, aao** _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(aao**)_Ptr = *(aao**)_Val;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Returns the 88-byte node bound that gng and gnh check.
	/// </summary>
	internal unsafe static ulong grt(zy* _This)
	{
		return 209622091746699450uL;
	}

	internal unsafe static zo* gru(zh* _This, zo* _Result)
	{
		*(aao**)_Result = *(aao**)_This;
		return _Result;
	}

	/// <summary>
	/// Reads the node pointer held in _This and returns the address 32 bytes into that node, typed
	/// as zs. For example, a node at 4096 gives 4128, which lies inside the 88-byte nodes from gng.
	/// </summary>
	internal unsafe static zs* grv(zo* _This)
	{
		return (zs*)((byte*)(*(aao**)_This) + 32);
	}

	/// <summary>
	/// Compares only the stored node pointers, so two values are equal exactly when they refer to
	/// the same node. grx returns the negation.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool grw(zo* _This, zo* _Right)
	{
		return *(aao**)_This == *(aao**)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool grx(zo* _This, zo* _Right)
	{
		return *(aao**)_This != *(aao**)_Right;
	}

	internal unsafe static ulong gry(aaq* _Al)
	{
		return 209622091746699450uL;
	}

	internal unsafe static ulong grz(aav* _Al)
	{
		return 209622091746699450uL;
	}

	internal unsafe static ulong gsa(aav* _Al)
	{
		return 209622091746699450uL;
	}

	internal unsafe static void gsd(aav* _Al, zs* _Ptr, zs* _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				gst(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Returns _Node unchanged; the third parameter is unused.
	/// </summary>
	internal unsafe static aao* gse(zy* _This, aao* _Node, zs* __unnamed001)
	{
		return _Node;
	}

	/// <summary>
	/// Returns null whatever the argument is. gsk, gsn and gtb also return null unconditionally.
	/// </summary>
	internal unsafe static PathArgument** gsi(PathArgument** _Arg)
	{
		return null;
	}

	internal unsafe static ay* gsk(ay* _Arg)
	{
		return null;
	}

	internal unsafe static void gsm(aag* _Al, PathArgument* _Ptr)
	{
		enn((ay*)_Ptr, true, 0uL);
	}

	internal unsafe static PathArgument* gsn(PathArgument* _Arg)
	{
		return null;
	}

	internal unsafe static void gsp(aav* _Al, zs* _Ptr, zs* _Val)
	{
		var constructed = false;
		try
		{
			if (_Ptr != null)
			{
				gst(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static zm* gsq(zm* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void gss(aag* _Al, PathArgument* _Ptr)
	{
		enn((ay*)_Ptr, true, 0uL);
	}

	/// <summary>
	/// Runs enn on the object, then calls delete only when bit 0 of dtor is set: a dtor of 1 or 3
	/// frees the storage, while 0 or 2 leaves it. _This is returned in every case, so with bit 0
	/// set the caller gets back a pointer that was passed to delete.
	/// </summary>
	internal unsafe static void* gsu(PathArgument* _This, uint dtor)
	{
		enn((ay*)_This, true, 0uL);
		// Only the lowest bit is tested; all higher bits of dtor are ignored.
		if ((0x1u & dtor) != 0)
		{
			delete(_This);
		}
		return _This;
	}

	internal unsafe static aba* gsv(aba* _This, aba* _Right)
	{
		*(Value.CZString**)_This = *(Value.CZString**)_Right;
		return _This;
	}

	internal unsafe static mm* gsx(aba* _This)
	{
		return (mm*)_This;
	}

	internal unsafe static aba* gsz(aba* _Arg)
	{
		return _Arg;
	}

	internal unsafe static Value.CZString* gta(aba* _Tuple)
	{
		return *(Value.CZString**)_Tuple;
	}

	internal unsafe static _Container_base0* gtb(_Iterator_base0* _Iter)
	{
		return null;
	}

	internal unsafe static long* gtj(long* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void gtk(long* _Left, long* _Right)
	{
		long num = *_Left;
		*_Left = *_Right;
		*_Right = num;
	}

	/// <summary>
	/// Returns true as soon as ggn reports true, checking commentBefore, then
	/// commentAfterOnSameLine, then commentAfter, and stops at the first hit. gvd and gvs have
	/// identical bodies.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool guq(Value* value)
	{
		return ggn(value, CommentPlacement.commentBefore) || ggn(value, CommentPlacement.commentAfterOnSameLine) || ggn(value, CommentPlacement.commentAfter);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gvd(Value* value)
	{
		return ggn(value, CommentPlacement.commentBefore) || ggn(value, CommentPlacement.commentAfterOnSameLine) || ggn(value, CommentPlacement.commentAfter);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gvs(Value* value)
	{
		return ggn(value, CommentPlacement.commentBefore) || ggn(value, CommentPlacement.commentAfterOnSameLine) || ggn(value, CommentPlacement.commentAfter);
	}

	/// <summary>
	/// Advances the byte pointer stored in _This by one byte. gwl compares two such values through
	/// their first word.
	/// </summary>
	internal unsafe static q* gwj(q* _This)
	{
		*(byte**)_This = *(byte**)_This + 1;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gwl(q* _This, q* _Right)
	{
		return *(aao**)_This != *(aao**)_Right;
	}

	/// <summary>
	/// Copies the ay pointer held in the nr into the abk and returns _Result. gwq later reads that
	/// pointer back.
	/// </summary>
	internal unsafe static abk* gwm(nr* _This, abk* _Result)
	{
		*(ay**)_Result = *(ay**)_This;
		return _Result;
	}

	internal unsafe static ay* gwq(abk* _This)
	{
		return *(ay**)_This;
	}

	/// <summary>
	/// Steps the stored pointer forward 32 bytes, one ay element as sized by gmi; for example, 64
	/// becomes 96. gxa does the same for abz.
	/// </summary>
	internal unsafe static abk* gwr(abk* _This)
	{
		*(byte**)_This = *(byte**)_This + 32;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gws(abz* _This, abz* _Right)
	{
		return *(aao**)_This == *(aao**)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gwt(abz* _This, abz* _Right)
	{
		return *(aao**)_This != *(aao**)_Right;
	}

	/// <summary>
	/// Stores the StreamWriter pointer in the first word; gww and gxc return it unchanged.
	/// </summary>
	internal unsafe static aca* gwu(aca* _This, StreamWriter* _Ptr)
	{
		*(StreamWriter**)_This = _Ptr;
		return _This;
	}

	internal unsafe static StreamWriter* gww(aca* _This)
	{
		return *(StreamWriter**)_This;
	}

	/// <summary>
	/// Stores _Parg and ignores _Pvector. gxi does the same for abz.
	/// </summary>
	internal unsafe static abk* gwy(abk* _This, ay* _Parg, _Container_base0* _Pvector)
	{
		*(ay**)_This = _Parg;
		return _This;
	}

	internal unsafe static ay* gwz(abz* _This)
	{
		return *(ay**)_This;
	}

	internal unsafe static abz* gxa(abz* _This)
	{
		*(byte**)_This = *(byte**)_This + 32;
		return _This;
	}

	internal unsafe static void gxb(abz* _This, abz* _Right)
	{
	}

	internal unsafe static StreamWriter* gxc(aca* _This)
	{
		return *(StreamWriter**)_This;
	}

	/// <summary>
	/// Stores the writer pointer in acd. gxf then returns the same address typed as acc, so acc
	/// reads that same first word.
	/// </summary>
	internal unsafe static acd* gxe(acd* _This, StreamWriter* _Ptr)
	{
		*(StreamWriter**)_This = _Ptr;
		return _This;
	}

	internal unsafe static acc* gxf(acd* _This)
	{
		return (acc*)_This;
	}

	internal unsafe static StreamWriter* gxg(StreamWriter* _Val)
	{
		return _Val;
	}

	internal unsafe static sx* gxh(sx* _This, sx* _Right)
	{
		return _Right;
	}

	internal unsafe static abz* gxi(abz* _This, ay* _Parg, _Container_base0* _Pvector)
	{
		*(ay**)_This = _Parg;
		return _This;
	}

	internal unsafe static acc* gxj(acc* _This)
	{
		return _This;
	}

	/// <summary>
	/// Returns _This; _Right is not read. gxk likewise returns _This and ignores its second
	/// argument.
	/// </summary>
	internal unsafe static sx* fcg(sx* _This, sv* _Right)
	{
		return _This;
	}

	internal unsafe static sv* gxk(sv* _This, sv* _Al)
	{
		return _This;
	}

	/// <summary>
	/// Moves the stored byte pointer back by _Off bytes; a negative _Off moves it forward.
	/// </summary>
	internal unsafe static jo* gxl(jo* _This, long _Off)
	{
		*(byte**)_This = *(byte**)_This - _Off;
		return _This;
	}

	internal unsafe static sv* gxm(sv* _This, sv* _Right)
	{
		return _Right;
	}

	/// <summary>
	/// True only when fzq returns exactly 0; any nonzero result, of either sign, gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool gxq(ay* _Left, sbyte* _Right)
	{
		return fzq(_Left, _Right) == 0;
	}

	internal unsafe static ay* gxr(ay* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Forwards to gyd, reinterpreting the nw* allocator as nz*; _Ptr and _Val pass through
	/// untouched.
	/// </summary>
	internal unsafe static void gxs(nw* _Al, ay* _Ptr, ay* _Val)
	{
		gyd((nz*)_Al, _Ptr, _Val);
	}
}
