/*
 * Provides raw-memory helpers for a native narrow and wide string type, a fixed-size big integer,
 * DES block loops, RC4, hex text, a parallel-port handle, HTTP timeouts and a loaded-module
 * handle. Every string helper that looks inside a buffer reads the same layout: a 16-byte area at
 * offset 0, the length at offset 16 and the capacity at offset 20. The capacity decides whether
 * that first area holds the characters inline or a four-byte pointer to them. The reset helpers
 * zero length and capacity before calling daj or dbv, and the move helper hands the heap pointer
 * to the destination and clears it in the source. RC4 depends on GetKey to fill its 256-byte state
 * before any output byte is made, and the hex helpers return buffers from gjs.
 */
using std;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Fills a 66-byte table with A–Z (indexes 0–25), a–z (26–51) and 0–9 (52–61), then '+', '/'
	/// and '=', and ends it with a zero byte. This is the Base64 alphabet order plus its padding
	/// character. Each run is built by adding one to the previous entry, so only the first code of
	/// each run is written directly.
	/// </summary>
	internal unsafe static void init_abt(sbyte* codes)
	{
		*codes = 65;
		int upperIndex = 1;
		do
		{
			codes[upperIndex] = (sbyte)(codes[upperIndex - 1] + 1);
			upperIndex++;
		}
		while (upperIndex < 26);
		codes[26] = 97;
		int lowerIndex = 27;
		do
		{
			codes[lowerIndex] = (sbyte)(codes[lowerIndex - 1] + 1);
			lowerIndex++;
		}
		while (lowerIndex < 52);
		codes[52] = 48;
		for (int digitIndex = 53; digitIndex < 62; digitIndex++)
		{
			codes[digitIndex] = (sbyte)(codes[digitIndex - 1] + 1);
		}
		codes[62] = 43;
		codes[63] = 47;
		codes[64] = 61;
		codes[65] = 0;
	}
	/// <summary>
	/// Measures _Ptr up to its zero byte and passes the pointer and that length to cyy.
	/// </summary>
	internal unsafe static CppBuffer* AssignCString(CppBuffer* buffer, sbyte* _Ptr)
	{
		uint length = GetCStringLength(_Ptr);
		return cyy(buffer, _Ptr, length);
	}
	internal unsafe static CppBuffer* AppendCString(CppBuffer* buffer, sbyte* _Ptr)
	{
		uint length = GetCStringLength(_Ptr);
		return cyr(buffer, _Ptr, length);
	}
	internal unsafe static uint GetLength(CppBuffer* buffer)
	{
		return (uint)*(int*)((byte*)buffer + 16);
	}
	/// <summary>
	/// Reads the length of _Right and the address of its characters, then hands both to cyo
	/// together with _Off. When the capacity at offset 20 is 16 or more, the characters sit behind
	/// the pointer stored at offset 0; otherwise they are inline.
	/// </summary>
	internal unsafe static uint AssignFromStringOffset(CppBuffer* buffer, CppBuffer* _Right, uint _Off)
	{
		sbyte* first;
		uint length = (uint)*(int*)((byte*)_Right + 16);
		if ((uint)*(int*)((byte*)_Right + 20) >= 16u)
		{
			first = (sbyte*)*(int*)_Right;
		}
		else
		{
			first = (sbyte*)_Right;
		}
		return cyo(buffer, first, _Off, length);
	}
	/// <summary>
	/// Compares bytes as unsigned values, so 0x80 sorts after 0x7F, and it stops at the first
	/// difference. For example, "ab" against "ac" with count 2 passes index 0 and returns -1 at
	/// index 1. A count of 0 returns 0 without reading either pointer.
	/// </summary>
	internal unsafe static int CompareBytes(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		int result;
		if (_Count == 0u)
		{
			result = 0;
		}
		else
		{
			result = 0;
			uint remaining = _Count;
			byte* left = (byte*)_First1;
			byte* right = (byte*)_First2;
			while (true)
			{
				if (*left < *right)
				{
					result = -1;
					break;
				}
				if (*left > *right)
				{
					result = 1;
					break;
				}
				// Returning here after the last pair avoids stepping past _Count bytes.
				if (remaining == 1u)
				{
					break;
				}
				remaining--;
				left++;
				right++;
			}
		}
		return result;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CharEquals(sbyte* _Left, sbyte* _Right)
	{
		return *_Left == *_Right;
	}
	internal unsafe static CppBuffer* ReplaceCString(CppBuffer* buffer, sbyte* _Ptr)
	{
		uint length = GetCStringLength(_Ptr);
		return cyr(buffer, _Ptr, length);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsInternalPointer(CppBuffer* buffer, sbyte* _Ptr)
	{
		if (_Ptr != null)
		{
			uint capacity = (uint)*(int*)((byte*)buffer + 20);
			sbyte* data;
			if (capacity >= 16u)
			{
				data = (sbyte*)*(int*)buffer;
			}
			else
			{
				data = (sbyte*)buffer;
			}
			if (_Ptr >= data && data + *(int*)((byte*)buffer + 16) > _Ptr)
			{
				return true;
			}
		}
		return false;
	}
	internal unsafe static uint GetSize(CppBuffer* buffer)
	{
		return (uint)*(int*)((byte*)buffer + 16);
	}
	/// <summary>
	/// Counts bytes before the first zero byte, so "abc" gives 3 and an empty string gives 0.
	/// </summary>
	internal unsafe static uint GetCStringLength(sbyte* _First)
	{
		uint result;
		if (*_First == 0)
		{
			result = 0u;
		}
		else
		{
			sbyte* ptr = _First;
			do
			{
				ptr++;
			}
			while (*ptr != 0);
			result = (uint)(int)(ptr - _First);
		}
		return result;
	}
	internal unsafe static CppBuffer* AssignCStringChecked(CppBuffer* buffer, sbyte* _Ptr)
	{
		uint length = GetCStringLength(_Ptr);
		return cyy(buffer, _Ptr, length);
	}
	/// <summary>
	/// Zeroes length and capacity first, so the buffer is treated as empty inline storage before
	/// daj and the assignment run.
	/// </summary>
	internal unsafe static CppBuffer* ResetAndAssignCString(CppBuffer* buffer, sbyte* _Ptr)
	{
		*(int*)((byte*)buffer + 16) = 0;
		*(int*)((byte*)buffer + 20) = 0;
		daj(buffer, false, 0u);
		uint length = GetCStringLength(_Ptr);
		cyy(buffer, _Ptr, length);
		return buffer;
	}
	/// <summary>
	/// Uses memmove, so the source and destination ranges may overlap. A count of 0 returns _First1
	/// without calling it.
	/// </summary>
	internal unsafe static sbyte* CopyBytes(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		sbyte* result;
		if (_Count == 0u)
		{
			result = _First1;
		}
		else
		{
			result = (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
		}
		return result;
	}
	/// <summary>
	/// For inline storage, copies length plus one bytes, which carries the terminator with the
	/// characters. For heap storage, copies only the pointer word and then zeroes it in _Right, so
	/// only the destination refers to that block. Length and capacity are copied in both cases, and
	/// _Right is then passed to daj.
	/// </summary>
	internal unsafe static void MoveAssignString(CppBuffer* buffer, CppBuffer* _Right)
	{
		if ((uint)*(int*)((byte*)_Right + 20) < 16u)
		{
			uint count = (uint)(*(int*)((byte*)_Right + 16) + 1);
			if (count != 0u)
			{
				memmove((void*)buffer, (void*)_Right, count);
			}
		}
		else
		{
			sbyte** slot = (sbyte**)buffer;
			bool constructed = false;
			try
			{
				if (buffer == null)
				{
					constructed = true;
				}
				else
				{
					*(int*)buffer = *(int*)_Right;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)slot, (void*)buffer);
				}
			}
			*(int*)_Right = 0;
		}
		*(int*)((byte*)buffer + 16) = *(int*)((byte*)_Right + 16);
		*(int*)((byte*)buffer + 20) = *(int*)((byte*)_Right + 20);
		daj(_Right, false, 0u);
	}
	internal unsafe static CppBuffer* ForwardString(CppBuffer* _Arg)
	{
		return _Arg;
	}
	internal unsafe static CppBuffer* ResetAndMoveString(CppBuffer* buffer, CppBuffer* _Right)
	{
		*(int*)((byte*)buffer + 16) = 0;
		*(int*)((byte*)buffer + 20) = 0;
		daj(buffer, false, 0u);
		MoveAssignString(buffer, _Right);
		return buffer;
	}
	internal unsafe static uint MaxAllocCount(co* allocator)
	{
		return uint.MaxValue;
	}
	internal unsafe static uint MaxAllocSize(co* _Al)
	{
		return uint.MaxValue;
	}
	internal unsafe static uint MaxRawAllocCount(cr* allocator)
	{
		return uint.MaxValue;
	}
	internal unsafe static uint MaxStringSize(CppBuffer* buffer)
	{
		return uint.MaxValue - 1u;
	}
	internal unsafe static sbyte* AllocateBytes(uint _Count, sbyte* unused)
	{
		void* result = null;
		if (_Count != 0u)
		{
			result = @new(_Count);
			if (result == null)
			{
				gjv();
				return null;
			}
		}
		return (sbyte*)result;
	}
	internal unsafe static sbyte* AllocateBytesFor(co* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			result = @new(_Count);
			if (result == null)
			{
				gjv();
				return null;
			}
		}
		return (sbyte*)result;
	}
	internal unsafe static sbyte* AllocateBytesRaw(cr* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			result = @new(_Count);
			if (result == null)
			{
				gjv();
				return null;
			}
		}
		return (sbyte*)result;
	}
	internal unsafe static void* PlacementNew(uint size, void* _Where)
	{
		return _Where;
	}
	internal unsafe static void delete(void* pointer, void* place)
	{
	}

	/// <summary>
	/// Writes the first four bytes of source into *_Ptr, the pointer width the offsets 16 and 20 of
	/// the string layout assume. A null _Ptr is skipped.
	/// </summary>
	internal unsafe static void ConstructPointerCopy(co* allocator, sbyte** _Ptr, sbyte** source)
	{
		sbyte** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)source;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}
	internal unsafe static void ConstructPointerMove(co* _Al, sbyte** _Ptr, sbyte** source)
	{
		sbyte** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)source;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static sbyte** ForwardPointer(sbyte** _Arg)
	{
		return _Arg;
	}
	internal unsafe static void ConstructRawPointer(cr* allocator, sbyte** _Ptr, sbyte** source)
	{
		sbyte** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)source;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static CppBuffer* AssignRepeatedChar(CppBuffer* buffer, sbyte _Ch)
	{
		return cyr(buffer, 1u, _Ch);
	}
	internal unsafe static void FreeString(CppBuffer* buffer)
	{
		daj(buffer, true, 0u);
	}
	/// <summary>
	/// Sets length and capacity to zero, leaving the inline area untouched.
	/// </summary>
	internal unsafe static cn* ResetStringHeader(cn* header)
	{
		*(int*)((byte*)header + 16) = 0;
		*(int*)((byte*)header + 20) = 0;
		return header;
	}
	internal unsafe static cv* ResetVectorHeader(cv* header, co* allocator)
	{
		*(int*)((byte*)header + 16) = 0;
		*(int*)((byte*)header + 20) = 0;
		return header;
	}
	internal unsafe static void DestroyPointer(co* allocator, sbyte** _Ptr)
	{
	}
	internal unsafe static void DestroyPointerRange(co* _Al, sbyte** _Ptr)
	{
	}
	internal unsafe static void DestroyRawPointer(cr* allocator, sbyte** _Ptr)
	{
	}
	internal unsafe static void DeallocateBytes(co* allocator, sbyte* _Ptr, uint unused)
	{
		delete((void*)_Ptr);
	}
	internal unsafe static void DeallocateRawBytes(cr* allocator, sbyte* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}
	internal unsafe static co* ForwardAllocator(co* allocator)
	{
		return allocator;
	}
	internal unsafe static cr* ForwardRawAllocator(cr* allocator)
	{
		return allocator;
	}
	internal unsafe static cr* ForwardRebindAllocator(cv* header, cr* allocator)
	{
		return allocator;
	}
	internal unsafe static void CopyChar(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}
	internal unsafe static sbyte* ForwardCharPointer(sbyte* _Val)
	{
		return _Val;
	}
	internal unsafe static CppBuffer* ResetString(CppBuffer* buffer)
	{
		*(int*)((byte*)buffer + 16) = 0;
		*(int*)((byte*)buffer + 20) = 0;
		daj(buffer, false, 0u);
		return buffer;
	}
	internal unsafe static void ResetBigInt(CBigInt* self)
	{
	}
	/// <summary>
	/// Word 0 holds the number of 32-bit digits, and the digits follow from offset 4 with the least
	/// significant at index 0. A longer value is ranked larger before any digit is read, which only
	/// orders correctly when neither value carries zero high words. Equal lengths are compared from
	/// the top digit down.
	/// </summary>
	internal unsafe static int CompareBigInt(CBigInt* self, CBigInt* other)
	{
		uint length = (uint)*(int*)self;
		uint otherLength = (uint)*(int*)other;
		if (length > otherLength)
		{
			return 1;
		}
		if (length < otherLength)
		{
			return -1;
		}
		for (int index = (int)length - 1; index >= 0; index--)
		{
			uint digit = (uint)*(int*)((byte*)self + 4 + index * 4);
			uint otherDigit = (uint)*(int*)((byte*)other + 4 + index * 4);
			if (digit > otherDigit)
			{
				return 1;
			}
			if (digit < otherDigit)
			{
				return -1;
			}
		}
		return 0;
	}
	/// <summary>
	/// Copies the length word and always 35 digit words whatever the length, so both structures
	/// must hold at least 35 digits.
	/// </summary>
	internal unsafe static void CopyBigInt(CBigInt* self, CBigInt* other)
	{
		*(int*)self = *(int*)other;
		int* target = (int*)((byte*)self + 4);
		int* source = (int*)((byte*)other + 4);
		for (uint index = 0u; index < 35u; index++)
		{
			target[index] = source[index];
		}
	}
	/// <summary>
	/// Computes the value modulo divisor by Horner's rule from the top digit: r = (r·2^32 + digit)
	/// % divisor. For digits [1, 1], meaning 2^32 + 1, mod 10: r becomes 1, then 4294967297 % 10 =
	/// 7. Because r &lt; divisor ≤ 2^32−1, r·2^32 plus a digit stays within 64 bits. A divisor of 0
	/// throws DivideByZeroException, and a length of 0 returns 0.
	/// </summary>
	internal unsafe static uint RemainderBigInt(CBigInt* self, uint divisor)
	{
		uint length = (uint)*(int*)self;
		// With a single digit the remainder is just that digit modulo the divisor.
		if (length == 1u)
		{
			return (uint)*(int*)((byte*)self + 4) % divisor;
		}
		uint remainder = 0u;
		ulong modulus = divisor;
		for (int index = (int)length - 1; index >= 0; index--)
		{
			remainder = (uint)((remainder * 4294967296ul + (uint)*(int*)((byte*)self + 4 + index * 4)) % modulus);
		}
		return remainder;
	}
	/// <summary>
	/// Measures _Ptr up to its zero byte and passes _Off, the pointer and that length to dba.
	/// </summary>
	internal unsafe static CppBuffer* AssignCStringAt(CppBuffer* buffer, uint _Off, sbyte* _Ptr)
	{
		uint length = GetCStringLength(_Ptr);
		return dba(buffer, _Off, _Ptr, length);
	}
	internal unsafe static void ExecuteSqlStatement(CDatabaseEx* self, char* lpszSQL)
	{
		gjy((CDatabase*)self, lpszSQL);
	}
	internal unsafe static void CleanupExceptionLink(AFX_EXCEPTION_LINK* self)
	{
		AfxTryCleanup();
	}
	/// <summary>
	/// Returns 3, the same round count InitDesRounds stores.
	/// </summary>
	internal static uint GetDefaultRounds()
	{
		return 3u;
	}
	internal unsafe static void FreeWideString(CppSequence* sequence)
	{
		dbv(sequence, true, 0u);
	}

	internal unsafe static df* ResetWideStringHeader(df* header)
	{
		*(int*)((byte*)header + 16) = 0;
		*(int*)((byte*)header + 20) = 0;
		return header;
	}
	internal unsafe static dh* ResetWideVectorHeader(dh* header, dg* allocator)
	{
		*(int*)((byte*)header + 16) = 0;
		*(int*)((byte*)header + 20) = 0;
		return header;
	}
	internal unsafe static void DestroyWideCharPointer(dg* allocator, char** _Ptr)
	{
	}
	internal unsafe static void DestroyWideCharPointerRange(dg* _Al, char** _Ptr)
	{
	}
	internal unsafe static void DestroyRawWideCharPointer(dj* allocator, char** _Ptr)
	{
	}

	internal unsafe static void DeallocateWideChars(dg* allocator, char* _Ptr, uint unused)
	{
		delete((void*)_Ptr);
	}
	internal unsafe static void DeallocateRawWideChars(dj* allocator, char* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}
	internal unsafe static dg* ForwardWideAllocator(dg* allocator)
	{
		return allocator;
	}
	internal unsafe static dj* ForwardRawWideAllocator(dj* allocator)
	{
		return allocator;
	}
	internal unsafe static dj* ForwardWideRebindAllocator(dh* header, dj* allocator)
	{
		return allocator;
	}
	internal unsafe static void CopyWideChar(char* _Left, char* _Right)
	{
		*_Left = *_Right;
	}
	internal unsafe static char* ForwardWideCharPointer(char* _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Stores the new length, then writes a zero wide character at that index so the characters
	/// stay terminated. For example, 5 writes the zero at byte offset 10. Wide data moves to the
	/// heap once capacity reaches 8 characters, which is the same 16-byte inline area.
	/// </summary>
	internal unsafe static void SetWideLength(CppSequence* sequence, uint _Newsize)
	{
		*(int*)((byte*)sequence + 16) = (int)_Newsize;
		char* ptr;
		if ((uint)*(int*)((byte*)sequence + 20) >= 8u)
		{
			ptr = (char*)*(int*)sequence;
		}
		else
		{
			ptr = (char*)sequence;
		}
		*(short*)((byte*)ptr + (int)(_Newsize * 2u)) = 0;
	}
	internal unsafe static CppSequence* ResetWideString(CppSequence* sequence)
	{
		*(int*)((byte*)sequence + 16) = 0;
		*(int*)((byte*)sequence + 20) = 0;
		dbv(sequence, false, 0u);
		return sequence;
	}

	/// <summary>
	/// Clears both 32-bit fields before dbz runs, so the handle word read by ReleaseDemoDongle
	/// starts at zero.
	/// </summary>
	internal unsafe static CDemoDongle* InitDemoDongle(CDemoDongle* dongle)
	{
		*(int*)dongle = 0;
		*(int*)((byte*)dongle + 4) = 0;
		dbz(dongle);
		return dongle;
	}
	/// <summary>
	/// Frees the module only when the handle word is nonzero, then zeroes it, so a second call does
	/// nothing.
	/// </summary>
	internal unsafe static void ReleaseDemoDongle(CDemoDongle* self)
	{
		uint num = (uint)*(int*)self;
		if (num != 0u)
		{
			MemoryFreeLibrary((void*)num);
			*(int*)self = 0;
		}
	}
	internal unsafe static CDes* InitDesRounds(CDes* self)
	{
		*(int*)((byte*)self + 768) = 3;
		return self;
	}
	/// <summary>
	/// Clamps the round count to 1..16 before storing it at offset 768. For example, 0 becomes 1
	/// and 20 becomes 16.
	/// </summary>
	internal unsafe static CDes* SetDesRounds(CDes* self, int nRound)
	{
		if (nRound < 1)
		{
			nRound = 1;
		}
		else if (nRound > 16)
		{
			nRound = 16;
		}
		*(int*)((byte*)self + 768) = nRound;
		return self;
	}
	internal unsafe static void DisposeDes(CDes* self)
	{
	}
	/// <summary>
	/// Copies 64 one-byte bool entries from bSrc to bDest.
	/// </summary>
	internal unsafe static void CopyPermutationTable(CDes* self, bool* bDest, bool* bSrc)
	{
		byte* target = (byte*)bDest;
		byte* source = (byte*)bSrc;
		for (int index = 0; index < 64; index++)
		{
			target[index] = source[index];
		}
	}
	internal unsafe static void CopyKeyScheduleTable(CDes* self, bool* bDest, bool* bSrc)
	{
		byte* target = (byte*)bDest;
		byte* source = (byte*)bSrc;
		for (int index = 0; index < 64; index++)
		{
			target[index] = source[index];
		}
	}
	/// <summary>
	/// Processes nLen / 8 whole blocks through dck, moving both pointers 8 bytes each time. With
	/// nLen 20, two blocks run and the last 4 bytes are left as they are. It always returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EncryptDesBlocks(CDes* self, sbyte* pDest, sbyte* pSrc, int nLen, sbyte* pKey, int nKeyLen)
	{
		int blocks = nLen >> 3;
		for (int index = 0; index < blocks; index++)
		{
			dck(self, pDest, pSrc, pKey);
			pDest += 8;
			pSrc += 8;
		}
		return true;
	}
	/// <summary>
	/// Mirrors EncryptDesBlocks with dcl: only whole 8-byte blocks are processed, and it returns
	/// true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool DecryptDesBlocks(CDes* self, sbyte* pDest, sbyte* pSrc, int nLen, sbyte* pKey, int nKeyLen)
	{
		int blocks = nLen >> 3;
		for (int index = 0; index < blocks; index++)
		{
			dcl(self, pDest, pSrc, pKey);
			pDest += 8;
			pSrc += 8;
		}
		return true;
	}
	/// <summary>
	/// Expands bits to one byte each, taking bit i from byte i&gt;&gt;3, least significant bit
	/// first. For example, In[0] = 0x05 with 8 bits gives 1,0,1,0,0,0,0,0.
	/// </summary>
	internal unsafe static void UnpackBitsToBools(CDes* self, bool* Out, sbyte* In, int bits)
	{
		for (int index = 0; index < bits; index++)
		{
			*(byte*)(Out + index) = (byte)((In[index >> 3] >> (index & 7)) & 1);
		}
	}
	/// <summary>
	/// XORs pbSrc into pbDest byte by byte over len entries.
	/// </summary>
	internal unsafe static void XorBitArrays(CDes* self, bool* pbDest, bool* pbSrc, int len)
	{
		byte* target = (byte*)pbDest;
		byte* source = (byte*)pbSrc;
		for (int index = 0; index < len; index++)
		{
			target[index] = (byte)(source[index] ^ target[index]);
		}
	}
	/// <summary>
	/// Builds the RC4 state with GetKey, then for each byte swaps state[i] and state[j] and XORs
	/// state[(state[i]+state[j]) % 256] into the data. Because output is data XOR keystream, the
	/// same call decrypts. It returns -1 on success and 0 when data, key or out is null or GetKey
	/// fails. Each data byte is read before its out byte is written, so out may equal data.
	/// </summary>
	internal unsafe static int RC4(byte* data, uint data_len, byte* key, uint key_len, byte* @out, uint* out_len)
	{
		if (data != null && key != null && @out != null)
		{
			byte* state = (byte*)gjs(256u);
			if (GetKey(key, key_len, state) == 0)
			{
				return 0;
			}
			int i = 0;
			int j = 0;
			for (uint index = 0u; index < data_len; index++)
			{
				i = (i + 1) % 256;
				j = (state[i] + j) % 256;
				byte swap = state[i];
				state[i] = state[j];
				state[j] = swap;
				@out[index] = (byte)(state[(state[i] + state[j]) % 256] ^ data[index]);
			}
			*out_len = data_len;
			gjz((void*)state);
			return -1;
		}
		return 0;
	}
	/// <summary>
	/// Runs the RC4 key schedule: the state starts as 0..255, then for each i, j += state[i] +
	/// pass[i % pass_len] (mod 256) and the two entries are swapped. It returns -1 on success and 0
	/// for a null pass or out. A pass_len of 0 makes the modulo throw DivideByZeroException.
	/// </summary>
	internal unsafe static int GetKey(byte* pass, uint pass_len, byte* @out)
	{
		if (pass != null && @out != null)
		{
			int index = 0;
			do
			{
				@out[index] = (byte)index;
				index++;
			}
			while (index < 256);
			int j = 0;
			for (int i = 0; i < 256; i++)
			{
				byte value = @out[i];
				j = (value + (j + pass[(uint)i % pass_len])) % 256;
				@out[i] = @out[j];
				@out[j] = value;
			}
			return -1;
		}
		return 0;
	}
	internal unsafe static void SwapBytes(byte* left, byte* right)
	{
		byte value = *left;
		*left = *right;
		*right = value;
	}
	/// <summary>
	/// Writes two uppercase hex digits per byte into a gjs buffer of 2·vLen+1 and ends it with a
	/// zero byte. Digits 0–9 add 48 and 10–15 add 55, so 0x3C gives '3' (51) and 'C' (67). A null
	/// input returns null.
	/// </summary>
	internal unsafe static sbyte* ByteToHex(byte* vByte, uint vLen)
	{
		if (vByte == null)
		{
			return null;
		}
		sbyte* hex = (sbyte*)gjs(vLen * 2u + 1u);
		for (uint index = 0u; index < vLen; index++)
		{
			int high = vByte[index] >> 4;
			int highBase;
			if (high <= 9)
			{
				highBase = 48;
			}
			else
			{
				highBase = 55;
			}
			hex[index * 2u] = (sbyte)(highBase + high);
			int low = vByte[index] % 16;
			int lowBase;
			if (low <= 9)
			{
				lowBase = 48;
			}
			else
			{
				lowBase = 55;
			}
			hex[index * 2u + 1u] = (sbyte)(lowBase + low);
		}
		hex[vLen * 2u] = 0;
		return hex;
	}
	/// <summary>
	/// Converts an even, nonempty run of hex text into length/2 bytes from gjs; the caller must
	/// derive the byte count itself. Characters below 65 subtract 48 and others subtract 55, and
	/// any result of 16 or more frees the buffer and returns null. This rejects lowercase letters,
	/// since 'a' gives 42. For example, "1F" gives 1·16 + 15 = 31.
	/// </summary>
	internal unsafe static byte* HexToByte(sbyte* szHex)
	{
		if (szHex == null)
		{
			return null;
		}
		sbyte* end = szHex;
		while (*end != 0)
		{
			end++;
		}
		int length = (int)(end - szHex);
		if (length <= 0 || 0 != length % 2)
		{
			return null;
		}
		int count = length / 2;
		byte* bytes = (byte*)gjs((uint)count);
		for (int index = 0; index < count; index++)
		{
			sbyte highChar = szHex[index * 2];
			int highBase;
			if (highChar < 65)
			{
				highBase = 48;
			}
			else
			{
				highBase = 55;
			}
			int high = highChar - highBase;
			if (high >= 16)
			{
				gjz((void*)bytes);
				return null;
			}
			sbyte lowChar = szHex[index * 2 + 1];
			int lowBase;
			if (lowChar < 65)
			{
				lowBase = 48;
			}
			else
			{
				lowBase = 55;
			}
			int low = lowChar - lowBase;
			if (low >= 16)
			{
				gjz((void*)bytes);
				return null;
			}
			bytes[index] = (byte)(high * 16 + low);
		}
		return bytes;
	}
	internal unsafe static CFileLPT* ForwardLptFile(CFileLPT* file)
	{
		return file;
	}
	internal unsafe static void ReleaseLptFile(CFileLPT* self)
	{
	}
	/// <summary>
	/// Opens the named port with CreateFileW for GENERIC_WRITE, no sharing and OPEN_EXISTING. It
	/// returns the handle, or INVALID_HANDLE_VALUE when the open fails.
	/// </summary>
	internal unsafe static void* OpenLptPort(CFileLPT* self, char* lpszLPT)
	{
		return CreateFileW(lpszLPT, 1073741824u, 0u, null, 3u, 0u, null);
	}
	internal unsafe static void CloseLptPort(CFileLPT* self, void* hLPT)
	{
		// Skips INVALID_HANDLE_VALUE, so a failed open can be passed here directly.
		if (hLPT != (void*)(-1))
		{
			CloseHandle(hLPT);
		}
	}
	/// <summary>
	/// Clamps seconds to 20..300, stores that value in milliseconds in the fields at 28, 32 and 36,
	/// and stores twice that at 40. For example, 10 becomes 20, giving 20000 three times and 40000.
	/// </summary>
	internal unsafe static void SetHttpTimeouts(CHttpClient* self, int time)
	{
		if (time < 20)
		{
			time = 20;
		}
		else if (time > 300)
		{
			time = 300;
		}
		int num = time * 1000;
		*(int*)((byte*)self + 28) = num;
		*(int*)((byte*)self + 32) = num;
		*(int*)((byte*)self + 36) = num;
		*(int*)((byte*)self + 40) = time * 2000;
	}
	internal unsafe static void DisposeHttpClient(CHttpClient* self)
	{
	}
	/// <summary>
	/// Counts wide characters up to the zero character, then passes the pointer and that count to
	/// ddq.
	/// </summary>
	internal unsafe static CppSequence* AssignWideCString(CppSequence* sequence, char* _Ptr)
	{
		uint num;
		if (*_Ptr == '\0')
		{
			num = 0u;
		}
		else
		{
			char* ptr = _Ptr;
			do
			{
				ptr++;
			}
			while (*ptr != '\0');
			num = (uint)(int)(ptr - _Ptr);
		}
		return ddq(sequence, _Ptr, num);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsWideInternalPointer(CppSequence* sequence, char* _Ptr)
	{
		if (_Ptr != null)
		{
			uint capacity = (uint)*(int*)((byte*)sequence + 20);
			char* data;
			if (capacity >= 8u)
			{
				data = (char*)*(int*)sequence;
			}
			else
			{
				data = (char*)sequence;
			}
			if (_Ptr >= data && data + *(int*)((byte*)sequence + 16) > _Ptr)
			{
				return true;
			}
		}
		return false;
	}
	internal unsafe static uint GetWideLength(CppSequence* sequence)
	{
		return (uint)*(int*)((byte*)sequence + 16);
	}
	/// <summary>
	/// Converts the character count to bytes by shifting left once before calling memmove.
	/// </summary>
	internal unsafe static char* wmemmove(char* _DstBuf, char* _SrcBuf, uint _Size)
	{
		return (char*)memmove((void*)_DstBuf, (void*)_SrcBuf, _Size << 1);
	}
	internal unsafe static char* CopyWideChars(char* _First1, char* _First2, uint _Count)
	{
		char* result;
		if (_Count == 0u)
		{
			result = _First1;
		}
		else
		{
			result = (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
		}
		return result;
	}
	internal unsafe static uint MaxWideAllocCount(dg* allocator)
	{
		return int.MaxValue;
	}
	internal unsafe static uint MaxWideAllocCountAlt(dg* _Al)
	{
		return int.MaxValue;
	}
	internal unsafe static uint MaxRawWideAllocCount(dj* allocator)
	{
		return int.MaxValue;
	}
	internal unsafe static uint MaxWideStringSize(CppSequence* sequence)
	{
		return 2147483646u;
	}
	internal unsafe static char* AllocateWideChars(uint _Count, char* unused)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (2147483647u < _Count)
			{
				gjv();
				return null;
			}
			result = @new(_Count << 1);
			if (result == null)
			{
				gjv();
				return null;
			}
		}
		return (char*)result;
	}

	internal unsafe static char* AllocateWideCharsFor(dg* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (2147483647u < _Count)
			{
				gjv();
				return null;
			}
			result = @new(_Count << 1);
			if (result == null)
			{
				gjv();
				return null;
			}
		}
		return (char*)result;
	}
	internal unsafe static char* AllocateRawWideChars(dj* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (2147483647u < _Count)
			{
				gjv();
				return null;
			}
			result = @new(_Count << 1);
			if (result == null)
			{
				gjv();
				return null;
			}
		}
		return (char*)result;
	}
	/// <summary>
	/// Wide counterpart of ConstructPointerCopy: it writes four bytes from source into *_Ptr and
	/// skips a null _Ptr.
	/// </summary>
	internal unsafe static void ConstructWidePointerCopy(dg* allocator, char** _Ptr, char** source)
	{
		char** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)source;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}
	internal unsafe static void ConstructWidePointerMove(dg* _Al, char** _Ptr, char** source)
	{
		char** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)source;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}
	internal unsafe static char** ForwardWidePointer(char** _Arg)
	{
		return _Arg;
	}
	internal unsafe static void ConstructRawWidePointer(dj* allocator, char** _Ptr, char** source)
	{
		char** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)source;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}
}
