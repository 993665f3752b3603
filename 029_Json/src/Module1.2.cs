internal partial class Module1
{
    /// <summary>
    /// Counts the UTF-16 code units before the first zero unit, so _First must point at
    /// zero-terminated text. The first unit is tested on its own, so empty text returns 0 at once;
    /// otherwise the scan starts one unit in. Example: for "ab" followed by a zero unit, the scan
    /// stops two units past _First, the byte distance is 4, and the shift gives 2.
    /// </summary>
    internal static unsafe uint WideLength(char* _First)
    {
        char* _UFirst;
        uint tmp;
        if (*((ushort*)_First) == 0)
        {
            tmp = 0u;
        }
        else
        {
            _UFirst = _First;
            do
            {
                _UFirst = _UFirst + 1;
            } while (*((short*)_UFirst) != 0);
            // The pointer difference is in bytes, and each unit is two bytes, so shifting right by
            // one halves it into a unit count.
            tmp = (uint)((int)((nint)_UFirst - (nint)_First) >> 1);
        }
        return tmp;
    }
    /// <summary>
    /// Measures the zero-terminated text the same way as WideLength, then passes the pointer and
    /// the unit count to ddq and returns what ddq returns. The terminator is not included in the
    /// count.
    /// </summary>
    internal static unsafe std.CppSequence* AssignWideLiteral(std.CppSequence* _Left, char* _Ptr)
    {
        char* _UPtr;
        uint tmp;
        if (*((ushort*)_Ptr) == 0)
        {
            tmp = 0u;
        }
        else
        {
            _UPtr = _Ptr;
            do
            {
                _UPtr = _UPtr + 1;
            } while (*((short*)_UPtr) != 0);
            tmp = (uint)((int)((nint)_UPtr - (nint)_Ptr) >> 1);
        }
        return ddq(_Left, _Ptr, tmp);
    }
    internal static unsafe std._Ignore* IgnoreIdentity(std._Ignore* _Left)
    {
        return _Left;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.CppTrivialHandle* CopyAssignHolder(std.CppTrivialHandle* _Left, std.CppTrivialHandle* _Right)
    {
        return _Left;
    }
    /// <summary>
    /// Runs glz on the object, then frees its memory only when bit 0 of A_0 is set: A_0 = 1 frees
    /// it, A_0 = 0 or 2 does not. The same pointer is returned in both cases, so a caller that
    /// asked for freeing must not use it afterward.
    /// </summary>
    internal static unsafe void* DestroyUtil(CUtil* This, uint A_0)
    {
        glz(This);
        if ((A_0 & 1u) != 0u)
        {
            delete(This);
        }
        return This;
    }
    /// <summary>
    /// Follows the same pattern as DestroyUtil, with fec as the cleanup call: fec always runs, and
    /// bit 0 of A_0 alone decides whether the memory is freed.
    /// </summary>
    internal static unsafe void* DestroyLibFunc(CLibFunc* This, uint A_0)
    {
        fec(This);
        if ((A_0 & 1u) != 0u)
        {
            delete(This);
        }
        return This;
    }

    /// <summary>
    /// Self-assignment is skipped because daj runs on the destination before MoveAssignString reads
    /// from the source. With one object on both sides, the move would read a source that daj had
    /// already been called on. Returns _Left in every case.
    /// </summary>
    internal static unsafe std.CppBuffer* AssignNarrow(std.CppBuffer* _Left, std.CppBuffer* _Right)
    {
        if (_Left != _Right)
        {
            {
                daj(_Left, true, 0u);
                MoveAssignString(_Left, _Right);
            }
        }
        return _Left;
    }
    /// <summary>
    /// Wide counterpart of AssignNarrow: equal pointers do nothing. Otherwise dbv runs on the
    /// destination with true and zero, and then MoveWideStringData moves the source's contents in.
    /// </summary>
    internal static unsafe std.CppSequence* AssignWide(std.CppSequence* _Left, std.CppSequence* _Right)
    {
        if (_Left != _Right)
        {
            {
                dbv(_Left, true, 0u);
                MoveWideStringData(_Left, _Right);
            }
        }
        return _Left;
    }
    
    /// <summary>
    /// Measures the zero-terminated text like WideLength and passes the pointer and count to deo.
    /// The char* overload of AppendWideString does exactly the same.
    /// </summary>
    internal static unsafe std.CppSequence* AssignWideCString2(std.CppSequence* _Left, char* _Ptr)
    {
        char* _UPtr;
        uint tmp;
        if (*((ushort*)_Ptr) == 0)
        {
            tmp = 0u;
        }
        else
        {
            _UPtr = _Ptr;
            do
            {
                _UPtr = _UPtr + 1;
            } while (*((short*)_UPtr) != 0);
            tmp = (uint)((int)((nint)_UPtr - (nint)_Ptr) >> 1);
        }
        return deo(_Left, _Ptr, tmp);
    }
    /// <summary>
    /// Measures the zero-terminated text like WideLength and passes it, together with the offset
    /// _Off, to del. _Off is not checked here.
    /// </summary>
    internal static unsafe std.CppSequence* InsertWideChars(std.CppSequence* _Left, uint _Off, char* _Ptr)
    {
        char* _UPtr;
        uint tmp;
        if (*((ushort*)_Ptr) == 0)
        {
            tmp = 0u;
        }
        else
        {
            _UPtr = _Ptr;
            do
            {
                _UPtr = _UPtr + 1;
            } while (*((short*)_UPtr) != 0);
            tmp = (uint)((int)((nint)_UPtr - (nint)_Ptr) >> 1);
        }
        return del(_Left, _Off, _Ptr, tmp);
    }
    /// <summary>
    /// Reads the 32-bit count stored at offset 16. GetWideEndPointer uses the same field as the
    /// number of elements.
    /// </summary>
    internal static unsafe uint WideSize(std.CppSequence* _Left)
    {
        return (uint)(*((int*)((nint)_Left + 16)));
    }
    /// <summary>
    /// Measures the text, then searches through den starting from 0, with the sequence's count at
    /// offset 16 as the limit. The result of den is returned unchanged.
    /// </summary>
    internal static unsafe int FindWideString(std.CppSequence* _Left, char* _Ptr)
    {
        char* _UPtr;
        uint tmp0;
        if (*((ushort*)_Ptr) == 0)
        {
            tmp0 = 0u;
        }
        else
        {
            _UPtr = _Ptr;
            do
            {
                _UPtr = _UPtr + 1;
            } while (*((short*)_UPtr) != 0);
            tmp0 = (uint)((int)((nint)_UPtr - (nint)_Ptr) >> 1);
        }
        uint tmp1 = (uint)(*((int*)((nint)_Left + 16)));
        return den(_Left, 0u, tmp1, _Ptr, tmp0);
    }
    internal static unsafe std.CppSequence* AppendWideString(std.CppSequence* _Left, char* _Ptr)
    {
        char* _UPtr;
        uint tmp;
        if (*((ushort*)_Ptr) == 0)
        {
            tmp = 0u;
        }
        else
        {
            _UPtr = _Ptr;
            do
            {
                _UPtr = _UPtr + 1;
            } while (*((short*)_UPtr) != 0);
            tmp = (uint)((int)((nint)_UPtr - (nint)_Ptr) >> 1);
        }
        return deo(_Left, _Ptr, tmp);
    }

    /// <summary>
    /// Two cursors are equal when their first 32-bit fields, which hold the stored addresses,
    /// match. Nothing else is compared.
    /// </summary>
    internal static unsafe bool NarrowCursorEquals(std.NarrowCursor* A_0, std.NarrowCursor* _Right)
    {
        return (byte)(*((int*)A_0) == (int)*((int*)_Right) ? 1 : 0) != 0;
    }
    internal static unsafe bool WideCursorEquals(std.WideCursor* A_0, std.WideCursor* _Right)
    {
        return (byte)(*((int*)A_0) == (int)*((int*)_Right) ? 1 : 0) != 0;
    }
    /// <summary>
    /// This accessor and the three after it return the address kept as a 32-bit int in the object's
    /// first field, reinterpreted as the matching character pointer.
    /// </summary>
    internal static unsafe sbyte* NarrowIteratorPointer(std.NarrowIterator* A_0)
    {
        return (sbyte*)*((int*)A_0);
    }
    internal static unsafe char* WideCursorPointer(std.WideIterator* A_0)
    {
        return (char*)*((int*)A_0);
    }
    internal static unsafe sbyte* NarrowCursorPointer(std.NarrowCursor* This)
    {
        return (sbyte*)*((int*)This);
    }
    internal static unsafe char* WideIteratorPointer(std.WideCursor* This)
    {
        return (char*)*((int*)This);
    }
    internal static unsafe void CopyWideCursor(std.WideCursor* This, std.WideCursor* A_0)
    {
    }
    /// <summary>
    /// Subtracts the stored addresses as 64-bit values and halves the byte difference to get a
    /// count of two-byte units. Example: 0x1008 minus 0x1000 is 8 bytes, which gives 4.
    /// NarrowCursorDistance skips the halving because each element is one byte.
    /// </summary>
    internal static unsafe int WideIteratorDistance(std.WideCursor* This, std.WideCursor* _Right)
    {
        return (int)((*((int*)This) - (long)(*((int*)_Right))) >> 1);
    }
    internal static unsafe void CopyNarrowCursor(std.NarrowCursor* This, std.NarrowCursor* A_0)
    {
    }
    internal static unsafe int NarrowCursorDistance(std.NarrowCursor* This, std.NarrowCursor* _Right)
    {
        return (int)(*((int*)This) - (long)(*((int*)_Right)));
    }
    /// <summary>
    /// Compares up to _N two-byte units as unsigned values and returns -1, 0 or 1, not a
    /// difference. _N = 0 returns 0 without reading. Example: "abc" against "abd" with _N = 3
    /// matches twice, then 'c' is below 'd', so the result is -1; with _N = 2 it returns 0 after
    /// the second match.
    /// </summary>
    internal static unsafe int WideMemoryCompare(char* _S1, char* _S2, uint _N)
    {
        int tmp;
        if (0u < _N)
        {
            while (*((ushort*)_S1) == *((ushort*)_S2))
            {
                _S1 = _S1 + 1;
                _S2 = _S2 + 1;
                _N = _N - 1u;
                if (_N <= 0u)
                {
                    return 0;
                }
            }
            tmp = -1;
            // This point is reached only on a mismatch, so greater-or-equal here means strictly
            // greater.
            if ((uint)*((ushort*)_S1) >= (uint)*((ushort*)_S2))
            {
                tmp = 1;
            }
            return tmp;
        }
        return 0;
    }
    /// <summary>
    /// Gives the same result as WideMemoryCompare for every count: a zero count returns 0, a full
    /// match returns 0, and otherwise the first differing unit decides between -1 and 1.
    /// </summary>
    internal static unsafe int CompareWideBuffers(char* _First1, char* _First2, uint _Count)
    {
        char* _UFirst1, _UFirst2;
        uint _UCount;
        int tmp0;
        if (_Count == 0u)
        {
            tmp0 = 0;
        }
        else
        {
            _UCount = _Count;
            _UFirst2 = _First2;
            _UFirst1 = _First1;
            if (0u < _Count)
            {
                while (*((ushort*)_UFirst1) == *((ushort*)_UFirst2))
                {
                    _UFirst1 = _UFirst1 + 1;
                    _UFirst2 = _UFirst2 + 1;
                    _UCount = _UCount - 1u;
                    if (_UCount <= 0u)
                    {
                        return 0;
                    }
                }
                int tmp1 = -1;
                if ((uint)*((ushort*)_UFirst1) >= (uint)*((ushort*)_UFirst2))
                {
                    tmp1 = 1;
                }
                tmp0 = tmp1;
            }
            else
            {
                tmp0 = 0;
            }
        }
        return tmp0;
    }

    /// <summary>
    /// When the int at offset 20 is 8 or more, offset 0 holds the address of the characters. Below
    /// 8, the characters are stored inside the object itself, starting at its first byte. The
    /// chosen address is written into _P as a 32-bit int, and _P is returned.
    /// </summary>
    internal static unsafe std.WideIterator* GetWideDataPointer(std.CppSequence* _Myptr, std.WideIterator* _P)
    {
        char* _Data;
        if (8u <= (uint)(*((int*)((nint)_Myptr + 20))))
        {
            _Data = (char*)*((int*)_Myptr);
        }
        else
        {
            _Data = (char*)_Myptr;
        }
        *((int*)_P) = (int)_Data;
        return _P;
    }
    /// <summary>
    /// Stores only _Parg. _Pstring is accepted but not recorded, so the cursor keeps no link back
    /// to its sequence.
    /// </summary>
    internal static unsafe std.WideCursor* ConstructWideIterator(std.WideCursor* This, char* _Parg, std._Container_base0* _Pstring)
    {
        *((int*)This) = (int)_Parg;
        return This;
    }
    internal static unsafe std.WideIterator* ConstructWideCursor(std.WideIterator* This, char* _Parg, std._Container_base0* _Pstring)
    {
        *((int*)This) = (int)_Parg;
        return This;
    }
    /// <summary>
    /// Picks the data address exactly as GetWideDataPointer does, then adds the count at offset 16
    /// times two bytes. Example: data at 0x2000 with a count of 3 gives 0x2006, one past the last
    /// unit.
    /// </summary>
    internal static unsafe std.WideIterator* GetWideEndPointer(std.CppSequence* _Myptr, std.WideIterator* _P)
    {
        char* _Data;
        if (8u <= (uint)(*((int*)((nint)_Myptr + 20))))
        {
            _Data = (char*)*((int*)_Myptr);
        }
        else
        {
            _Data = (char*)_Myptr;
        }
        *((int*)_P) = (int)(*((int*)((nint)_Myptr + 16)) * 2 + (nint)_Data);
        return _P;
    }

    /// <summary>
    /// Returns true without reading either argument. The other equality and inequality functions
    /// for these marker types below are likewise constant.
    /// </summary>
    internal static unsafe bool SentinelEquals(std.SentinelMarker* A_0, std.SentinelMarker* A_1)
    {
        return true;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.SentinelMarker* AssignSentinel(std.SentinelMarker* _Left, std.SentinelMarker* _Right)
    {
        return _Left;
    }
    internal static unsafe bool WideSentinelEquals(std.WideSentinel* _Left, std.WideSentinel* _Right)
    {
        return true;
    }
    internal static unsafe bool WideSentinelNotEquals(std.WideSentinel* _Left, std.WideSentinel* _Right)
    {
        return false;
    }

    internal static unsafe void WideSentinelAssign(std.SentinelBase* This, std.WideSentinel* A_0)
    {
    }

    /// <summary>
    /// Narrow counterpart of GetWideDataPointer, but the threshold at offset 20 is 16 instead of 8:
    /// at 16 or more, offset 0 holds the address; below that, the bytes are stored inline.
    /// </summary>
    internal static unsafe std.NarrowIterator* GetNarrowDataPointer(std.CppBuffer* This, std.NarrowIterator* _P)
    {
        sbyte* tmp;
        if (16u <= (uint)(*((int*)((nint)This + 20))))
        {
            tmp = (sbyte*)*((int*)This);
        }
        else
        {
            tmp = (sbyte*)This;
        }
        *((int*)_P) = (int)tmp;
        return _P;
    }
    internal static unsafe void ReleaseIteratorBase(std._Iterator_base0* This, void* A_0)
    {
    }
    internal static unsafe std.NarrowCursor* ConstructNarrowCursor(std.NarrowCursor* This, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *((int*)This) = (int)_Parg;
        return This;
    }
    internal static unsafe std.NarrowIterator* ConstructNarrowIterator(std.NarrowIterator* This, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *((int*)This) = (int)_Parg;
        return This;
    }
    /// <summary>
    /// Adds the count at offset 16 directly, one byte per element. Example: inline data at 0x3000
    /// with a count of 5 gives 0x3005.
    /// </summary>
    internal static unsafe std.NarrowIterator* GetNarrowEndPointer(std.CppBuffer* _Myptr, std.NarrowIterator* _P)
    {
        sbyte* tmp;
        if (16u <= (uint)(*((int*)((nint)_Myptr + 20))))
        {
            tmp = (sbyte*)*((int*)_Myptr);
        }
        else 
        {
            tmp = (sbyte*)_Myptr;
        }
        *((int*)_P) = (int)(*((int*)((nint)_Myptr + 16)) + (nint)tmp);
        return _P;
    }
    internal static unsafe bool NarrowSentinelEquals(std.AllocatorPair* A_0, std.AllocatorPair* A_1)
    {
        return true;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.AllocatorPair* AssignNarrowSentinel(std.AllocatorPair* _Left, std.AllocatorPair* _Right)
    {
        return _Left;
    }
    internal static unsafe bool NarrowRangeEquals(std.ErrorCategoryRef* _Left, std.ErrorCategoryRef* _Right)
    {
        return true;
    }
    internal static unsafe bool NarrowRangeNotEquals(std.ErrorCategoryRef* _Left, std.ErrorCategoryRef* _Right)
    {
        return false;
    }
    internal static unsafe void AssignNarrowRange(std.NarrowRangeBase* This, std.ErrorCategoryRef* A_0)
    {
    }

    /// <summary>
    /// Both this function and AppendNarrowString pass 0 and uint.MaxValue to cyr, so assigning and
    /// appending a narrow string behave identically here. The wide pair below does the same with
    /// deo.
    /// </summary>
    internal static unsafe std.CppBuffer* AssignNarrowString(std.CppBuffer* _Left, std.CppBuffer* _Right)
    {
        return cyr(_Left, _Right, 0u, uint.MaxValue);
    }
    internal static unsafe std.CppBuffer* AppendNarrowString(std.CppBuffer* _Left, std.CppBuffer* _Right)
    {
        return cyr(_Left, _Right, 0u, uint.MaxValue);
    }
    internal static unsafe std.CppSequence* AssignWideString(std.CppSequence* _Left, std.CppSequence* _Right)
    {
        return deo(_Left, _Right, 0u, uint.MaxValue);
    }
    internal static unsafe std.CppSequence* AppendWideString(std.CppSequence* _Left, std.CppSequence* _Right)
    {
        return deo(_Left, _Right, 0u, uint.MaxValue);
    }
    /// <summary>
    /// Moves the text of _Right into _Left and takes over _Right's count and its offset-20 field.
    /// When that field is below 8, the characters are inline, so count plus one units are copied
    /// with memmove. Otherwise only the address in the first field is transferred, and _Right's
    /// first field is zeroed so that only _Left refers to the buffer.
    /// </summary>
    internal static unsafe void MoveWideStringData(std.CppSequence* _Left, std.CppSequence* _Right)
    {
        if ((uint)*((int*)((nint)_Right + 20)) < 8u)
        {
            // small buffer, use memmove
            uint tmp = (uint)(*((uint*)((nint)_Right + 16)) + 1);

            // memmove takes a byte size, so the unit count is doubled. Example: a count of 3
            // copies 4 units, which is 8 bytes.
            void* _UDst = _Left;
            void* _USrc = _Right;

            if (tmp != 0u)
            {
                memmove((void*)_UDst, (void*)_USrc, tmp << 1);
            }
        }
        else
        {
            char** pPtr = (char**)_Left;

            bool _Done = false;
            try
            {
                if (_Left != null)
                {
                    *((int*)_Left) = *((int*)_Right);
                }
                _Done = true;
            }
            finally
            {
                if (!_Done)
                {
                    delete(pPtr, (void*)(_Left));
                }
            }

            *((int*)_Right) = 0;
        }

        *((int*)((nint)_Left + 16)) = *((int*)((nint)_Right + 16));
        *((int*)((nint)_Left + 20)) = *((int*)((nint)_Right + 20));

        // This runs after the fields are copied, so _Right's count and address have already been
        // handed to _Left when dbv is called on _Right with false and zero.
        dbv(_Right, false, 0u);
    }
    internal static unsafe std.CppSequence* WideStringIdentity(std.CppSequence* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Clears the count and the offset-20 field of _Left and calls dbv before the move, so the move
    /// starts from zeroed fields in _Left rather than whatever they held before.
    /// </summary>
    internal static unsafe std.CppSequence* ReplaceWideString(std.CppSequence* _Left, std.CppSequence* _Right)
    {
        *((int*)((nint)_Left + 16)) = 0;
        *((int*)((nint)_Left + 20)) = 0;
        dbv(_Left, false, 0u);
        MoveWideStringData(_Left, _Right);
        return _Left;
    }
    /// <summary>
    /// Prepares _Left the same way as ReplaceWideString, then measures the zero-terminated literal
    /// like WideLength and copies it in through ddq. Returns _Left, not the result of ddq.
    /// </summary>
    internal static unsafe std.CppSequence* ReplaceWithWideLiteral(std.CppSequence* _Left, char* _Ptr)
    {
        *((int*)((nint)_Left + 16)) = 0;
        *((int*)((nint)_Left + 20)) = 0;
        dbv(_Left, false, 0u);
        char* _UPtr;
        uint tmp;
        if (*((ushort*)_Ptr) == 0)
        {
            tmp = 0u;
        }
        else
        {
            _UPtr = _Ptr;
            do
            {
                _UPtr = _UPtr + 1;
            } while (*((short*)_UPtr) != 0);
            tmp = (uint)((int)((nint)_UPtr - (nint)_Ptr) >> 1);
        }
        ddq(_Left, _Ptr, tmp);
        return _Left;
    }
    /// <summary>
    /// Writes four flag bytes: the first is set to 1 and the other three are cleared.
    /// ResetFeaturesFirstFlag writes the same four bytes, so the two functions have identical
    /// effects.
    /// </summary>
    internal static unsafe Json.Features* InitFeaturesFirstFlag(Json.Features* This)
    {
        *((byte*)This) = 1;
        *((byte*)This + 1) = 0;
        *((byte*)This + 2) = 0;
        *((byte*)This + 3) = 0;
        return This;
    }
    internal static unsafe Json.Features* ResetFeaturesFirstFlag(Json.Features* This)
    {
        *((byte*)This) = 1;
        *((byte*)This + 1) = 0;
        *((byte*)This + 2) = 0;
        *((byte*)This + 3) = 0;
        return This;
    }
    /// <summary>
    /// Sets only the second of the four bytes. Unlike the two functions above, it clears the first
    /// byte.
    /// </summary>
    internal static unsafe Json.Features* InitFeaturesSecondFlag(Json.Features* This)
    {
        *((byte*)This) = 0;
        *((byte*)This + 1) = 1;
        *((byte*)This + 2) = 0;
        *((byte*)This + 3) = 0;
        return This;
    }
    /// <summary>
    /// Returns true at the first byte equal to 10 (LF) or 13 (CR) in the half-open range from begin
    /// to end. An empty or reversed range returns false without reading memory. ContainsNewlineChar
    /// below behaves identically.
    /// </summary>
    internal static unsafe bool ContainsLineBreak(sbyte* begin, sbyte* end)
    {
        if (begin < end)
        {
            do
            {
                sbyte c = *((sbyte*)begin);
                if (c == 10 || c == 13)
                {
                    return true;
                }
                begin = begin + 1;
            } while (begin < end);
        }
        return false;
    }

    /// <summary>
    /// When the byte at offset 108 is nonzero, tokens whose first int equals 12 are discarded, and
    /// reading continues until a token of another type arrives. When that byte is zero, the first
    /// token read is kept whatever its type. dgr fills the token in place.
    /// </summary>
    internal static unsafe void ReadNextToken(Json.Reader* This, Json.Reader.Token* token)
    {
        if (*((byte*)This + 108) != 0)
        {
            do
            {
                dgr(This, token);
            } while (*((int*)token) == 12);
        }
        else
        {
            dgr(This, token);
        }
    }

    /// <summary>
    /// Scans a number from the reader's current position (offset 72) without going past the end
    /// bound at offset 68, in three phases: digits, an optional fraction after '.', and an optional
    /// exponent after 'e' or 'E' with an optional sign. The position is saved before each read, so
    /// it ends on the first character that is not part of the number. Example "12.5e+3x": the
    /// integer phase stops on '.', the fraction reads '5', the exponent reads '+' and '3', and the
    /// position is left on 'x'. No numeric value is computed.
    /// </summary>
    internal static unsafe void ScanNumber(Json.Reader* This)
    {
        sbyte* pTmp1 = (sbyte*)*((int*)((nint)This + 72)); // create temporary value for current position
        // Starting with '0' guarantees that the first loop runs at least once.
        sbyte next = (sbyte)48;
        uint tmp_end;

        // Read the integer part.
        while (next <= 57)
        {
            *((int*)((nint)This + 72)) = (int)pTmp1; // Save the current position.

            sbyte c;
            // At the end bound, a zero byte is used instead of reading memory. Zero is below '0',
            // so it ends every loop, and the scan never reads beyond the input.
            if (pTmp1 < (sbyte*)*((int*)((nint)This + 68)))
            {
                c = *pTmp1;
                pTmp1++;
            }
            else
            {
                c = (sbyte)0;
            }
            next = c;
            // Characters below '0' end the loop here; characters above '9' end it through the loop
            // condition.
            if (c < 48)
            {
                break;
            }
        }
        if (next == 46)
        {
            // Read the fractional part.
            *((int*)((nint)This + 72)) = (int)pTmp1;
            tmp_end = (uint)*((int*)((nint)This + 68));

            sbyte c;
            if (pTmp1 < (sbyte*)tmp_end)
            {
                c = *pTmp1;
                pTmp1++;
            }
            else
            {
                c = (sbyte)0;
            }
            next = c;
            // The fraction loop starts only if the character after '.' is a digit. Any other
            // character leaves the position on that character, just past the '.'.
            if (c >= 48)
            {
                while (next <= 57)
                {
                    *((int*)((nint)This + 72)) = (int)pTmp1;
                    sbyte c2;
                    if (pTmp1 < (sbyte*)tmp_end)
                    {
                        c2 = *pTmp1;
                        pTmp1++;
                    }
                    else
                    {
                        c2 = (sbyte)0;
                    }
                    next = c2;
                    if (c2 < 48)
                    {
                        break;
                    }
                }
            }
        }
        if (next == 101 || next == 69) // if read char == 'e' or 'E'
        {
            *((int*)((nint)This + 72)) = (int)pTmp1;
            tmp_end = (uint)*((int*)((nint)This + 68));
            sbyte c;
            if (pTmp1 < (sbyte*)tmp_end)
            {
                c = *pTmp1;
                pTmp1++;
            }
            else
            {
                c = (sbyte)0;
            }
            next = c;
            // A sign is consumed only when it comes directly after the exponent letter. The digit
            // loop then runs only if the character that follows is a digit.
            if (c == 43 || c == 45) // if read char is '+' or '-'
            {
                *((int*)((nint)This + 72)) = (int)pTmp1;
                sbyte c2;
                if (pTmp1 < (sbyte*)tmp_end)
                {
                    c2 = *pTmp1;
                    pTmp1++;
                }
                else
                {
                    c2 = (sbyte)0;
                }
                next = c2;
            }
            // If the exponent has no digits, as in "1e" at the end of input, next is zero and the
            // position stays just past the 'e' or the sign.
            if (next >= 48)
            {
                while (next <= 57)
                {
                    *((int*)((nint)This + 72)) = (int)pTmp1;
                    sbyte c3;
                    if (pTmp1 < (sbyte*)tmp_end)
                    {
                        c3 = *pTmp1;
                        pTmp1++;
                    }
                    else
                    {
                        c3 = (sbyte)0;
                    }
                    next = c3;
                    if (c3 < 48)
                    {
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Takes the member at offset 96 and calls dkz and then gni on it, in that order.
    /// </summary>
    internal static unsafe void ResetParserState(std.ParserState* This)
    {
        std.ParserState* tmp = (std.ParserState*)((nint)This + 96);
        dkz(tmp);
        gni((std.StateBase*)tmp);
    }

    /// <summary>
    /// Zeros the count and the offset-20 field of the buffer embedded at offset 12, then calls daj
    /// on it with false, so the buffer starts from cleared fields. DisposeErrorInfo later calls daj
    /// on the same buffer with true.
    /// </summary>
    internal static unsafe Json.Reader.ErrorInfo* InitErrorInfo(Json.Reader.ErrorInfo* This)
    {
        std.CppBuffer* _Ptr = (std.CppBuffer*)((nint)This + 12);
        *((int*)((nint)_Ptr + 16)) = 0;
        *((int*)((nint)_Ptr + 20)) = 0;
        daj(_Ptr, false, 0u);
        return This;
    }

    internal static unsafe void DisposeErrorInfo(Json.Reader.ErrorInfo* This)
    {
        daj((std.CppBuffer*)((nint)This + 12), true, 0u);
    }

    /// <summary>
    /// Records the error through dhj with the message and token, then returns whatever dhm reports
    /// for skipUntilToken. The error is recorded before dhm runs, whatever dhm's result.
    /// </summary>
    internal static unsafe bool AddErrorAndSkip(Json.Reader* This, std.CppBuffer* message, Json.Reader.Token* token, Json.Reader.TokenType skipUntilToken)
    {
        dhj(This, message, token, 0);
        return dhm(This, skipUntilToken);
    }

    /// <summary>
    /// Reads the 32-bit value at the address that dna returns and returns it as a Value pointer.
    /// </summary>
    internal static unsafe Json.Value* GetRootValue(Json.Reader* This)
    {
        return (Json.Value*)*((int*)dna((std.SmallCounter*)This));
    }

    internal static unsafe void GetLocationLineColumn(Json.Reader* This, sbyte* location, int* line, int* column)
    {
        sbyte* begin = *((sbyte**)((nint)This + 64));
        sbyte* stopAt = begin;
        *((int*)line) = 0;
        if (begin < location)
        {
            Json.Reader* dp = (Json.Reader*)((nint)This + 68);
            while (begin != *((sbyte**)dp))
            {
                sbyte c = *((sbyte*)begin);
                begin = begin + 1;
                if (c == 13)
                {
                    // Steps over the LF too, so a CR followed by LF counts as a single break.
                    if (*((sbyte*)begin) == 10)
                    {
                        begin = begin + 1;
                    }
                    stopAt = begin;
                    *((int*)line) = *((int*)line) + 1;
                }
                else if (c == 10)
                {
                    stopAt = begin;
                    *((int*)line) = *((int*)line) + 1;
                }
                // The check comes after each character is handled, so a break just before location
                // is still counted.
                if (begin >= location)
                {
                    break;
                }
            }
        }

        *((int*)column) = (int)((long)location - (long)stopAt + 1);
        *((int*)line) = *((int*)line) + 1;
    }
    internal static unsafe void ReleaseRefCounted(std.DequeIterator* This)
    {
    }

    /// <summary>
    /// Follows the same pattern as InitErrorInfo, but the embedded buffer sits at offset 8.
    /// DisposeStructuredError calls daj on that buffer with true.
    /// </summary>
    internal static unsafe Json.Reader.StructuredError* InitStructuredError(Json.Reader.StructuredError* This)
    {
        std.CppBuffer* _Ptr = (std.CppBuffer*)((nint)This + 8);
        *((int*)((nint)_Ptr + 16)) = 0;
        *((int*)((nint)_Ptr + 20)) = 0;
        daj(_Ptr, false, 0u);
        return This;
    }

    internal static unsafe void DisposeStructuredError(Json.Reader.StructuredError* This)
    {
        daj((std.CppBuffer*)((nint)This + 8), true, 0u);
    }

    /// <summary>
    /// Returns true when the int at offset 36 is zero. OurHasNoTokens reads the same offset.
    /// </summary>
    internal static unsafe bool HasNoTokens(Json.Reader* This)
    {
        return (byte)((*((int*)((nint)This + 36)) == 0) ? 1 : 0) != 0;
    }

    internal static unsafe bool ContainsNewlineChar(sbyte* begin, sbyte* end)
    {
        if (begin < end)
        {
            do
            {
                sbyte c = *((sbyte*)begin);
                if (c == 10 || c == 13)
                {
                    return true;
                }
                begin += 1;
            } while (begin < end);
        }

        return false;
    }
    /// <summary>
    /// Does the same as ReadNextToken for OurReader: dif reads the tokens, and while the byte at
    /// offset 108 is nonzero, tokens of type 15 are discarded.
    /// </summary>
    internal static unsafe void ReadNextOurToken(Json.OurReader* This, Json.OurReader.Token* token)
    {
        if (*((byte*)This + 108) != 0)
        {
            do
            {
                dif(This, token);
            } while (*((int*)token) == 15);
        }
        else
        {
            dif(This, token);
        }
    }

    /// <summary>
    /// When checkInf is set and the current character is 'I', the position moves one past it and
    /// false is returned without scanning digits. Otherwise the number is scanned exactly as in
    /// ScanNumber and true is returned. The end bound is checked before reading the 'I', so when no
    /// input remains, control falls through to the number scan.
    /// </summary>
    internal static unsafe bool ScanNumberAllowInfinity(Json.OurReader* This, bool checkInf)
    {
        sbyte* pTmp1 = (sbyte*)*((int*)((nint)This + 72)); // create temporary value for current position

        if (checkInf && (pTmp1 != (sbyte*)*((int*)((nint)This + 68))) && (*pTmp1 == 'I'))
        {
            *((int*)((nint)This + 72)) = (int)(pTmp1 + 1);
            return false;
        }

        sbyte next = (sbyte)48;
        uint tmp_end;

        // Read the integer part.
        while (next <= 57)
        {
            *((int*)((nint)This + 72)) = (int)pTmp1; // Save the current position.

            sbyte c;
            if (pTmp1 < (sbyte*)*((int*)((nint)This + 68)))
            {
                c = *pTmp1;
                pTmp1++;
            }
            else
            {
                c = (sbyte)0;
            }
            next = c;
            if (c < 48)
            {
                break;
            }
        }
        if (next == 46)
        {
            // Read the fractional part.
            *((int*)((nint)This + 72)) = (int)pTmp1;
            tmp_end = (uint)*((int*)((nint)This + 68));

            sbyte c;
            if (pTmp1 < (sbyte*)tmp_end)
            {
                c = *pTmp1;
                pTmp1++;
            }
            else
            {
                c = (sbyte)0;
            }
            next = c;
            if (c >= 48)
            {
                while (next <= 57)
                {
                    *((int*)((nint)This + 72)) = (int)pTmp1;
                    sbyte c2;
                    if (pTmp1 < (sbyte*)tmp_end)
                    {
                        c2 = *pTmp1;
                        pTmp1++;
                    }
                    else
                    {
                        c2 = (sbyte)0;
                    }
                    next = c2;
                    if (c2 < 48)
                    {
                        break;
                    }
                }
            }
        }
        if (next == 101 || next == 69) // if read char == 'e' or 'E'
        {
            *((int*)((nint)This + 72)) = (int)pTmp1;
            tmp_end = (uint)*((int*)((nint)This + 68));
            sbyte c;
            if (pTmp1 < (sbyte*)tmp_end)
            {
                c = *pTmp1;
                pTmp1++;
            }
            else
            {
                c = (sbyte)0;
            }
            next = c;
            if (c == 43 || c == 45) // if read char is '+' or '-'
            {
                *((int*)((nint)This + 72)) = (int)pTmp1;
                sbyte c2;
                if (pTmp1 < (sbyte*)tmp_end)
                {
                    c2 = *pTmp1;
                    pTmp1++;
                }
                else
                {
                    c2 = (sbyte)0;
                }
                next = c2;
            }
            if (next >= 48)
            {
                while (next <= 57)
                {
                    *((int*)((nint)This + 72)) = (int)pTmp1;
                    sbyte c3;
                    if (pTmp1 < (sbyte*)tmp_end)
                    {
                        c3 = *pTmp1;
                        pTmp1++;
                    }
                    else
                    {
                        c3 = (sbyte)0;
                    }
                    next = c3;
                    if (c3 < 48)
                    {
                        break;
                    }
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Sets up the buffer at offset 12 the same way as InitErrorInfo: its fields are cleared and
    /// daj is called with false. DisposeOurErrorInfo is the matching call with true.
    /// </summary>
    internal static unsafe Json.OurReader.ErrorInfo* InitOurErrorInfo(Json.OurReader.ErrorInfo* This)
    {
        std.CppBuffer* _Ptr = (std.CppBuffer*)((nint)This + 12);
        *((int*)((nint)_Ptr + 16)) = 0;
        *((int*)((nint)_Ptr + 20)) = 0;
        daj(_Ptr, false, 0u);
        return This;
    }

    internal static unsafe void DisposeOurErrorInfo(Json.OurReader.ErrorInfo* This)
    {
        daj((std.CppBuffer*)((nint)This + 12), true, 0u);
    }

    /// <summary>
    /// Uses the same order as AddErrorAndSkip, with dix recording the error and dja doing the skip.
    /// </summary>
    internal static unsafe bool AddOurErrorAndSkip(Json.OurReader* This, std.CppBuffer* message, Json.OurReader.Token* token, Json.OurReader.TokenType skipUntilToken)
    {
        dix(This, message, token, 0);
        return dja(This, skipUntilToken);
    }

    internal static unsafe Json.Value* GetOurRootValue(Json.OurReader* This)
    {
        return (Json.Value*)*((int*)dna((std.SmallCounter*)This));
    }
    /// <summary>
    /// Computes line and column the same way as GetLocationLineColumn, over the same offsets 64 and
    /// 68.
    /// </summary>
    internal static unsafe void GetOurLocationLineColumn(Json.OurReader* This, sbyte* location, int* line, int* column)
    {
        sbyte* begin = *((sbyte**)((nint)This + 64));
        sbyte* stopAt = begin;
        *((int*)line) = 0;
        if (begin < location)
        {
            Json.OurReader* dp = (Json.OurReader*)((nint)This + 68);
            while (begin != *((sbyte**)dp))
            {
                sbyte c = *((sbyte*)begin);
                {
                    begin = begin + 1;
                    if (c == 13)
                    {
                        if (*((sbyte*)begin) == 10)
                        {
                            begin = begin + 1;
                        }
                        stopAt = begin;
                        *((int*)line) = *((int*)line) + 1;
                    }
                    else if (c == 10)
                    {
                        stopAt = begin;
                        *((int*)line) = *((int*)line) + 1;
                    }
                }
                if (begin >= location)
                {
                    break;
                }
            }
        }
        *((int*)column) = (int)((long)location - (long)stopAt) + 1;
        *((int*)line) = *((int*)line) + 1;
    }
    internal static unsafe void ReleaseStateHandle(std.ListIterator* This)
    {
    }

    /// <summary>
    /// The buffer here sits at offset 8 rather than 12. Its fields are cleared and daj is called
    /// with false, and DisposeOurStructuredError later calls daj on it with true.
    /// </summary>
    internal static unsafe Json.OurReader.StructuredError* InitOurStructuredError(Json.OurReader.StructuredError* This)
    {
        std.CppBuffer* _Ptr = (std.CppBuffer*)((nint)This + 8);
        *((int*)((nint)_Ptr + 16)) = 0;
        *((int*)((nint)_Ptr + 20)) = 0;
        daj(_Ptr, false, 0u);
        return This;
    }

    internal static unsafe void DisposeOurStructuredError(Json.OurReader.StructuredError* This)
    {
        daj((std.CppBuffer*)((nint)This + 8), true, 0u);
    }

    internal static unsafe bool OurHasNoTokens(Json.OurReader* This)
    {
        return (byte)((*((int*)((nint)This + 36)) == 0) ? 1 : 0) != 0;
    }
    /// <summary>
    /// Calls dml and then gni on the member at offset 80. This mirrors ResetParserState, with a
    /// different offset and a different first call.
    /// </summary>
    internal static unsafe void ResetScannerState(std.ScannerState* This)
    {
        std.ScannerState* _Container = (std.ScannerState*)((nint)This + 80);
        dml(_Container);
        gni((std.StateBase*)_Container);
    }
    /// <summary>
    /// Overload that takes a cursor: chooses the address the same way as the iterator version, with
    /// a threshold of 16 at offset 20 and inline bytes below it.
    /// </summary>
    internal static unsafe std.NarrowCursor* GetNarrowDataPointer(std.CppBuffer* _Left, std.NarrowCursor* _Result)
    {
        {
            sbyte* tmp;
            if (16u <= (uint)(*((int*)((nint)_Left + 20))))
            {
                tmp = (sbyte*)*((int*)_Left);
            }
            else
            {
                tmp = (sbyte*)_Left;
            }
            *((int*)_Result) = (int)tmp;
            return _Result;
        }
    }
    internal static unsafe std.NarrowCursor* GetNarrowEndPointer(std.CppBuffer* _Left, std.NarrowCursor* _Result)
    {
        {
            sbyte* tmp;

            if (16u <= (uint)(*((int*)((nint)_Left + 20))))
            {
                tmp = (sbyte*)*((int*)_Left);
            }
            else
            {
                tmp = (sbyte*)_Left;
            }
            *((int*)_Result) = (int)(*((int*)((nint)_Left + 16)) + (nint)tmp);

            return _Result;
        }
    }

    /// <summary>
    /// This wrapper and the ones that follow forward to dmw, dmx, dna and DecrementCounter. The
    /// element count is the int at offset 16.
    /// </summary>
    internal static unsafe std.ValueVector* InitValueVector(std.ValueVector* This)
    {
        dmw((std.SmallCounter*)This);
        return This;
    }
    internal static unsafe void AddValueToVector(std.ValueVector* This, Json.Value** _Val)
    {
        dmx((std.SmallCounter*)This, _Val);
    }

    internal static unsafe bool IsValueVectorEmpty(std.ValueVector* This)
    {
        return (byte)((*((int*)((nint)This + 16)) == 0) ? 1 : 0) != 0;
    }

    internal static unsafe uint ValueVectorSize(std.ValueVector* This)
    {
        return *((uint*)((nint)This + 16));
    }

    internal static unsafe Json.Value** GetValueVectorData(std.ValueVector* This)
    {
        return dna((std.SmallCounter*)This);
    }

    internal static unsafe void ClearValueVector(std.ValueVector* This)
    {
        DecrementCounter((std.SmallCounter*)This);
    }

    /// <summary>
    /// Calls dvq to grow and dne to shrink until the count at offset 16 equals _Newsize; when the
    /// count already equals _Newsize, neither is called. The loops end only when the target is
    /// reached, so each call must move the count toward it. Example: with a count of 2 and _Newsize
    /// 5, dvq is called until the count reaches 5.
    /// </summary>
    internal static unsafe void ResizeVector(std.BoundedCounter* This, uint _Newsize)
    {
        if ((uint)*((int*)((nint)This + 16)) < _Newsize)
        {
            do
            {
                dvq(This);
            } while ((uint)*((int*)((nint)This + 16)) < _Newsize);
        }

        if (_Newsize < (uint)*((int*)((nint)This + 16)))
        {
            do
            {
                dne(This);
            } while (_Newsize < (uint)*((int*)((nint)This + 16)));
        }
    }
    /// <summary>
    /// Reads the same offset-16 count that ResizeVector drives toward its target.
    /// </summary>
    internal static unsafe uint ResizableVectorSize(std.BoundedCounter* This)
    {
        return (uint)(*((int*)((nint)This + 16)));
    }

    internal static unsafe void ReleaseResizableVector(std.BoundedCounter* This)
    {
        dng(This);
    }

    /// <summary>
    /// Puts a character back before the read pointer returned by gnc. Returns -1 when that pointer
    /// is null or is not past the start given by gmd. It also returns -1 when _Meta differs from
    /// the previous byte while bit 2 of the flags at offset 60 is set. Otherwise it steps back one
    /// with gms, writes _Meta there unless _Meta is -1, and returns 0 for -1 or _Meta itself
    /// otherwise.
    /// </summary>
    internal static unsafe int UngetStreamChar(std.StreamBuffer* This, int _Meta)
    {
        if (gnc((std.StreamBufferBase*)This) != null && (nuint)(nint)gnc((std.StreamBufferBase*)This) > (nuint)(nint)gmd((std.StreamBufferBase*)This))
        {
            if (-1 != _Meta && (sbyte)_Meta != *((sbyte*)gnc((std.StreamBufferBase*)This) - 1) && (*((int*)((nint)This + 60)) & 2) != 0)
            {
                return -1;
            }

            // put character back and return it
            gms((std.StreamBufferBase*)This, -1);
            // With -1, the earlier byte stays in place and only the pointer moves back.
            if (-1 != _Meta)
            {
                *((sbyte*)gnc((std.StreamBufferBase*)This)) = (sbyte)_Meta;
            }
            int eax;
           
            if (_Meta == -1)
            {
                eax = 0;
            }
            else
            {
                eax = _Meta;
            }

            return eax;
        }
        return -1;
    }

    /// <summary>
    /// Returns the byte at the read pointer from gnc as a value from 0 to 255, or -1. The cast to
    /// byte keeps bytes at or above 0x80 from becoming negative and being confused with -1. Once
    /// the pointer has reached gmf, the function can still return a byte if bit 4 of the flags at
    /// offset 60 is clear and gmt is not null. In that case the limit at offset 56 is first raised
    /// to at least gmt's value. gmg is then called with the start from gmd, the current pointer and
    /// that limit, and only then is the byte read.
    /// </summary>
    internal static unsafe int GetStreamChar(std.StreamBuffer* This)
    {
        {
            if (gnc((std.StreamBufferBase*)This) == null)
            {
                return -1;
            }

            if ((nuint)(nint)gnc((std.StreamBufferBase*)This) < (nuint)(nint)gmf((std.StreamBufferBase*)This))
            {
                return (byte)(*((sbyte*)gnc((std.StreamBufferBase*)This)));
            }

            if ((*((int*)((nint)This + 60)) & 4) == 0 && gmt((std.StreamBufferBase*)This) != null)
            {
                // Continues only when gmt or the stored limit lies beyond the read pointer;
                // otherwise the function falls through and returns -1.
                if ((nuint)(nint)gmt((std.StreamBufferBase*)This) > (nuint)(nint)gnc((std.StreamBufferBase*)This) || (uint)*((int*)((nint)This + 56)) > (nuint)(nint)gnc((std.StreamBufferBase*)This))
                {
                    if ((uint)*((int*)((nint)This + 56)) < (nuint)(nint)gmt((std.StreamBufferBase*)This))
                    {
                        *((int*)((nint)This + 56)) = (int)gmt((std.StreamBufferBase*)This);
                    }

                    gmg((std.StreamBufferBase*)This, gmd((std.StreamBufferBase*)This), gnc((std.StreamBufferBase*)This), *((int*)((nint)This + 56)));
                    return (byte)(*((sbyte*)gnc((std.StreamBufferBase*)This)));
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// Increments the int at offset 8 and returns the same object. RefCountedNotEquals compares
    /// only that field.
    /// </summary>
    internal static unsafe std.DequeIterator* AddRefCounted(std.DequeIterator* This)
    {
        *((int*)((nint)This + 8)) = *((int*)((nint)This + 8)) + 1;

        return This;
    }
    /// <summary>
    /// Returns true when the ints at offset 8 differ, whatever the other fields hold.
    /// </summary>
    internal static unsafe bool RefCountedNotEquals(std.DequeIterator* This, std.DequeIterator* _Right)
    {
        byte tmp;
        if (*((int*)((nint)This + 8)) == *((int*)((nint)_Right + 8)))
        {
            tmp = 0;
        }
        else
        {
            tmp = 1;
        }
        return (byte)(tmp) != 0;
    }
    /// <summary>
    /// Zeros all three 32-bit fields.
    /// </summary>
    internal static unsafe std.StringView* InitContainerHandle(std.StringView* This)
    {
        *((int*)This + 0) = 0;
        *((int*)This + 1) = 0;
        *((int*)This + 2) = 0;
        return This;
    }
    /// <summary>
    /// Clears its own three fields, lets gmo act on both objects, and copies _Right's three fields.
    /// It then zeros those fields in _Right, so only This refers to them afterward.
    /// </summary>
    internal static unsafe std.StringView* MoveContainerHandle(std.StringView* This, std.StringView* _Right)
    {
        *((int*)This + 0) = 0;
        *((int*)This + 1) = 0;
        *((int*)This + 2) = 0;

        gmo((std._Container_base0*)This, (std._Container_base0*)_Right);
        *((int*)This + 0) = *((int*)_Right + 0);
        *((int*)This + 1) = *((int*)_Right + 1);
        *((int*)This + 2) = *((int*)_Right + 2);

        *((int*)_Right + 0) = 0;
        *((int*)_Right + 1) = 0;
        *((int*)_Right + 2) = 0;
        return This;
    }
    /// <summary>
    /// Delegates entirely to dnv.
    /// </summary>
    internal static unsafe void ReleaseContainerHandle(std.StringView* This)
    {
        dnv(This);
    }
}
