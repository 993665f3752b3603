/*
 * Helpers that work on the raw memory of JSON containers, path arguments, string buffers and
 * writer objects, reading and writing fields at fixed byte offsets. Most Construct helpers share
 * one guarded shape: a null target is skipped, and if the construction step throws, delete is
 * called on the target. Range helpers walk elements or pointers between two addresses, and
 * iterators are single 32-bit words. String buffers keep their size at offset 16 and capacity at
 * offset 20. Their characters sit inline when the capacity is below 16 (narrow) or 8 (wide), and
 * otherwise behind a pointer in the first word. Each writer type keeps its stream pointer,
 * indentation buffer and flag byte at its own offsets, and search helpers return uint.MaxValue
 * when nothing is found.
 */
using System;
using System.Security;
using System.Windows.Forms;
using System.IO;

using int8 = System.SByte;
using uint8 = System.Byte;
using int16 = System.Int16;
using uint16 = System.UInt16;
using int32 = System.Int32;
using uint32 = System.UInt32;
using int64 = System.Int64;
using uint64 = System.UInt64;

partial class Module1
{
    /// <summary>
    /// Walks [_First, _Last) one PathArgument at a time, calling daj on each with true and 0. An
    /// empty range (equal pointers) does nothing, and the allocator and tag arguments are never
    /// read.
    /// </summary>
    internal unsafe static void DestroyPathArgumentRange(Json.PathArgument* _First, Json.PathArgument* _Last, std.SlotAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                // Each element is reinterpreted as a CppBuffer, so daj receives the start address
                // of that PathArgument.
                daj((std.CppBuffer*)_First, true, 0u);
                ++_First;
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// Builds a nonscalar iterator tag and forwards to ewb with a null extra argument, returning
    /// whatever pointer ewb reports.
    /// </summary>
    internal unsafe static Json.PathArgument* CopyPathArgumentRange(Json.PathArgument* _First, Json.PathArgument* _Last, Json.PathArgument* _Dest, std.SlotAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = new std._Nonscalar_ptr_iterator_tag();

        return ewb(_First, _Last, _Dest, _Al, null, tag);
    }

    internal unsafe static std.IteratorRef* ReturnSameAllocatorRef(std.IteratorRef* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Does nothing; the slot holds only a raw node pointer.
    /// </summary>
    internal unsafe static void ReleaseNodePointerStorage(std.NodeAllocatorCore* _Al, std.TreeNode** _Ptr)
    {
    }

    internal unsafe static std.TreeNode** ReturnSameNodePointer(std.TreeNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the first 32-bit word of source, the stored node pointer, into _Ptr, using the
    /// guarded-construction shape.
    /// </summary>
    internal unsafe static void ConstructNodePointerCopy(std.NodeAllocatorCore* _Al, std.TreeNode** _Ptr, std.TreeNode** source)
    {
        std.TreeNode** ptr = _Ptr;
        // dcsn is set on every normal exit, including the null-target return, so the finally block
        // calls delete only when an exception escapes before it is set.
        bool dcsn = false;

        try
        {
            // A null target is treated as a no-op rather than an error.
            if (_Ptr == null)
            {
                dcsn = true;
                return;
            }

            *(int*)_Ptr = *(int*)source;
            dcsn = true;
        }
        finally
        {
            if (!dcsn)
                delete(ptr, _Ptr);
        }
    }

    /// <summary>
    /// Stores _Arg as the first pointer-sized word of holder and returns holder so the call can be
    /// chained.
    /// </summary>
    internal unsafe static std.nw* InitializeFromCZString(std.nw* holder, Json.Value.CZString* _Arg)
    {
        *(Json.Value.CZString**)holder = _Arg;

        return holder;
    }

    /// <summary>
    /// Constructs a PathArgument at _Ptr from _Val through eki, with the null skip and
    /// delete-on-throw guard. ConstructPathArgumentValue and ConstructPathArgumentFromValue take
    /// the same steps.
    /// </summary>
    internal unsafe static void ConstructPathArgumentAt(std.ElementAllocator* allocator, Json.PathArgument* _Ptr, Json.PathArgument* _Val)
    {
        Json.PathArgument* ptr = _Ptr;
        bool dcsn = false;

        try
        {
            if (_Ptr == null)
            {
                dcsn = true;
                return;
            }

            eki(_Ptr, _Val);
            dcsn = true;
        }
        finally
        {
            // dcsn is still false here only if eki threw, in which case delete is called on the
            // target before the exception continues.
            if (!dcsn)
                delete(ptr, _Ptr);
        }
    }

    /// <summary>
    /// Frees the node with delete; the tree argument is not used.
    /// </summary>
    internal unsafe static void ReleaseNodeStorage(std.TreeBase* tree, std.TreeNode* _Pnode)
    {
        delete(_Pnode);

        return;
    }

    /// <summary>
    /// Builds a map entry at _Ptr from source via ewg, guarded the same way as the other Construct
    /// helpers.
    /// </summary>
    internal unsafe static void ConstructMemberAt(std.NodeStorage* storage, std.ValuePointer* _Ptr, std.ValuePointer* source)
    {
        std.ValuePointer* ptr = _Ptr;
        bool dcsn = false;

        try
        {
            if (_Ptr == null)
            {
                dcsn = true;
                return;
            }

            ewg(_Ptr, source);
            dcsn = true;
        }
        finally
        {
            if (!dcsn)
                delete(ptr, _Ptr);
        }
    }

    /// <summary>
    /// Copies the first 32-bit word of source, a PathArgument pointer, into _Ptr under the same
    /// guard.
    /// </summary>
    internal unsafe static void ConstructPathArgumentPointerCopy(std.PointerAllocatorBase* allocator, Json.PathArgument** _Ptr, Json.PathArgument** source)
    {
        Json.PathArgument** ptr = _Ptr;
        bool dcsn = false;

        try
        {
            if (_Ptr == null)
            {
                dcsn = true;
                return;
            }

            *(int*)_Ptr = *(int*)source;
            dcsn = true;
        }
        finally
        {
            if (!dcsn)
                delete(ptr, _Ptr);
        }
    }

    internal unsafe static void ConstructPathArgumentValue(std.ElementAllocator* allocator, Json.PathArgument* _Ptr, Json.PathArgument* source)
    {
        Json.PathArgument* ptr = _Ptr;
        bool dcsn = false;

        try
        {
            if (_Ptr == null)
            {
                dcsn = true;
                return;
            }

            eki(_Ptr, source);
            dcsn = true;
        }
        finally
        {
            if (!dcsn)
                delete(ptr, _Ptr);
        }
    }

    internal unsafe static void ConstructPathArgumentFromValue(std.ElementAllocator* allocator, Json.PathArgument* _Ptr, Json.PathArgument* source)
    {
        Json.PathArgument* ptr = _Ptr;
        bool dcsn = false;

        try
        {
            if (_Ptr == null)
            {
                dcsn = true;
                return;
            }

            eki(_Ptr, source);
            dcsn = true;
        }
        finally
        {
            if (!dcsn)
                delete(ptr, _Ptr);
        }
    }

    /// <summary>
    /// Forwards piecewise pair construction to ewe, reinterpreting the node storage as the
    /// allocator core. ConstructPairWithAllocator makes the same call without the cast.
    /// </summary>
    internal unsafe static void ConstructPairInPlace(std.NodeStorage* storage, std.ValuePointer* _Ptr, std.piecewise_construct_t* piecewise, std.PairHolder* keyArgs, std.CppTrivialHandle* valueArgs)
    {
        ewe((std.NodeAllocatorCore*)storage, _Ptr, piecewise, keyArgs, valueArgs);
    }

    /// <summary>
    /// Initializes the string buffer at _Ptr and then fills it from source. The size (offset 16)
    /// and capacity (offset 20) words are zeroed, daj is called with false and 0, and
    /// MoveAssignString receives source.
    /// </summary>
    internal unsafe static void InitializeMapNodeAt(std.TableAllocator* allocator, std.CppBuffer* _Ptr, std.CppBuffer* source)
    {
        std.CppBuffer* ptr = _Ptr;
        bool dcsn = false;

        try
        {
            if (_Ptr == null)
            {
                dcsn = true;
                return;
            }

            *(int*)((byte*)_Ptr + 16) = 0;
            *(int*)((byte*)_Ptr + 20) = 0;
            // Runs only after both words are zeroed, so daj sees size 0 and capacity 0 whatever
            // bytes were previously at _Ptr.
            daj(_Ptr, false, 0u);
            MoveAssignString(_Ptr, source);
            dcsn = true;
        }
        finally
        {
            if (!dcsn)
                delete(ptr, _Ptr);
        }
    }

    internal unsafe static Json.PathArgument** ReturnSameArgPointerArray(Json.PathArgument** _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Moves a block of PathArgument pointers with memmove, which tolerates overlap between source
    /// and _Dest, and returns the address just past the last pointer written.
    /// </summary>
    internal unsafe static Json.PathArgument** MoveArgPointerRange(Json.PathArgument** _First, Json.PathArgument** _Last, Json.PathArgument** _Dest, std.PointerAllocator* _Al)
    {
        // The byte distance is masked with -4 to round it down to a whole number of 4-byte
        // pointers. For _First 0x1000 and _Last 0x100C this gives 12 bytes (three pointers), and
        // the method returns _Dest + 12.
        var byteCount = (uint)(((int)_Last - (int)_First) & -4);

        memmove(_Dest, _First, byteCount);
        return (Json.PathArgument**)((byte*)_Dest + byteCount);
    }

    internal unsafe static Json.PathArgument*** AssignPathArgumentPointerRef(Json.PathArgument*** _Dest, Json.PathArgument** _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Hands eta the address 16 bytes into the root node, where the node's stored value begins; the
    /// four trailing parameters are ignored.
    /// </summary>
    internal unsafe static std.TreeNode* GetRootNodeValueSlot(std.NodeMap* map, std.TreeNode* _Rootnode, std.mh unused1, std.AllocatorTag unused2, std.mh unused3, int unused4)
    {
        return eta((std.TreeBase*)map, (std.ValuePointer*)((byte*)_Rootnode + 16));
    }

    internal unsafe static std.CppBuffer* ReturnSameChunkPointer(std.CppBuffer* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Same shape as CopyPathArgumentRange, but over CppBuffer elements, forwarding to evy with a
    /// fresh nonscalar tag.
    /// </summary>
    internal unsafe static std.CppBuffer* CopyChunkRange(std.CppBuffer* _First, std.CppBuffer* _Last, std.CppBuffer* _Dest, std.CharAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = new std._Nonscalar_ptr_iterator_tag();

        return evy(_First, _Last, _Dest, _Al, null, tag);
    }

    internal unsafe static std.CppBuffer** StoreChunkPointer(std.CppBuffer** _Dest, std.CppBuffer* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Runs daj with true and 0 on a single PathArgument without using the allocator.
    /// DestroyPathArgumentWithAllocator and DestroyPathArgumentByAllocator do the same.
    /// </summary>
    internal unsafe static void DestroyPathArgumentAt(std.SlotAllocator* allocator, Json.PathArgument* _Ptr)
    {
        daj((std.CppBuffer*)_Ptr, true, 0u);
    }

    internal unsafe static Json.PathArgument* ReturnSamePathArgument(Json.PathArgument* _Src)
    {
        return _Src;
    }

    /// <summary>
    /// Takes the same steps as CopyPathArgumentRange: a fresh nonscalar tag, then ewb with a null
    /// extra argument.
    /// </summary>
    internal unsafe static Json.PathArgument* CopyPathArgumentsForward(Json.PathArgument* _First, Json.PathArgument* _Last, Json.PathArgument* _Dest, std.SlotAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag;
        tag = new std._Nonscalar_ptr_iterator_tag();

        return ewb(_First, _Last, _Dest, _Al, null, tag);
    }

    internal unsafe static Json.PathArgument** StorePathArgumentPointer(Json.PathArgument** _Dest, Json.PathArgument* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    internal unsafe static void ReleaseNodeSlotStorage(std.NodeAllocatorCore* allocator, std.TreeNode** _Ptr)
    {
    }

    /// <summary>
    /// Copies the first 32-bit word of source into _Ptr under the null-skip and delete-on-throw
    /// guard.
    /// </summary>
    internal unsafe static void ConstructNodeSlotAt(std.NodeAllocatorCore* allocator, std.TreeNode** _Ptr, std.TreeNode** source)
    {
        std.TreeNode** ptr = _Ptr;
        bool dcsn = false;

        try
        {
            if (_Ptr == null)
            {
                dcsn = true;
                return;
            }

            *(int*)_Ptr = *(int*)source;
            dcsn = true;
        }
        finally
        {
            if (!dcsn)
                delete(ptr, _Ptr);
        }
    }

    /// <summary>
    /// Returns a fixed element limit. GetNodeMaxSize, GetAllocatorMaxCount and
    /// GetAllocatorSizeLimit return the same constant, so a change to one needs the same change in
    /// the others.
    /// </summary>
    internal unsafe static uint GetAllocatorMaxSize(std.NodeMap* map)
    {
        return 89478485u;
    }

    /// <summary>
    /// An iterator here is one 32-bit word holding a node pointer, so copying that word copies the
    /// iterator.
    /// </summary>
    internal unsafe static std.ValueIteratorStorage* CopyIteratorBase(std.NodeIterator* source, std.ValueIteratorStorage* target)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Dereferences the iterator to its node and steps 16 bytes to the value stored in it, the same
    /// offset GetRootNodeValueSlot uses.
    /// </summary>
    internal unsafe static std.ValuePointer* GetNodeValueAddress(std.ValueIteratorStorage* iterator)
    {
        return (std.ValuePointer*)(*(byte**)iterator + 16);
    }

    /// <summary>
    /// Two iterators are equal exactly when they hold the same node pointer; AreDifferentHandles
    /// returns the negation.
    /// </summary>
    internal unsafe static bool AreSameHandle(std.ValueIteratorStorage* left, std.ValueIteratorStorage* _Right)
    {
        return *(int*)left == *(int*)_Right;
    }

    internal unsafe static bool AreDifferentHandles(std.ValueIteratorStorage* left, std.ValueIteratorStorage* _Right)
    {
        return *(int*)left != *(int*)_Right;
    }

    internal unsafe static uint GetNodeMaxSize(std.NodeStorage* storage)
    {
        return 89478485u;
    }

    internal unsafe static uint GetAllocatorMaxCount(std.NodeAllocatorCore* _Al)
    {
        return 89478485u;
    }

    internal unsafe static uint GetAllocatorSizeLimit(std.NodeAllocatorCore* allocator)
    {
        return 89478485u;
    }

    /// <summary>
    /// Orders two map entries whose CZString key sits at offset 0 and whose Json.Value sits at
    /// offset 8. It returns true when ehg(left key, right key) holds. Otherwise it returns true
    /// only when ehg also fails in the reverse direction and ehw holds on the two values, so the
    /// values decide only when neither key ranks before the other.
    /// </summary>
    internal unsafe static bool IsLessCZKeyValuePair(std.ValuePointer* _Left, std.ValuePointer* _Right)
    {
        Json.Value.CZString* leftKey = (Json.Value.CZString*)_Left;
        Json.Value.CZString* rightKey = (Json.Value.CZString*)_Right;

        if (ehg(leftKey, rightKey))
            return true;

        // If ehg(rightKey, leftKey) holds, the left entry ranks after the right one and the values
        // are never compared.
        return !ehg(rightKey, leftKey) && ehw((Json.Value*)((byte*)_Left + 8), (Json.Value*)((byte*)_Right + 8));
    }

    /// <summary>
    /// Entries match when ehh holds on the keys and eia holds on the values at offset 8. The
    /// &amp;&amp; operator skips the value check once the keys differ.
    /// </summary>
    internal unsafe static bool AreEqualMapEntries(std.ValuePointer* _Left, std.ValuePointer* _Right)
    {
        return ehh((Json.Value.CZString*)_Left, (Json.Value.CZString*)_Right)
            && eia((Json.Value*)((byte*)_Left + 8), (Json.Value*)((byte*)_Right + 8));
    }

    /// <summary>
    /// Builds a map entry at _Ptr from source via ewg with the usual guard;
    /// ConstructMapEntryFromAllocator takes identical steps.
    /// </summary>
    internal unsafe static void ConstructMapEntryAt(std.NodeAllocatorCore* _Al, std.ValuePointer* _Ptr, std.ValuePointer* source)
    {
        std.ValuePointer* ptr = _Ptr;
        bool dcsn = false;

        try
        {
            if (_Ptr == null)
            {
                dcsn = true;
                return;
            }

            ewg(_Ptr, source);
            dcsn = true;
        }
        finally
        {
            if (!dcsn)
                delete(ptr, _Ptr);
        }
    }

    /// <summary>
    /// Returns _Node unchanged; the map and entry arguments are not consulted.
    /// </summary>
    internal unsafe static std.TreeNode* ReturnNodeForMapEntry(std.NodeMap* map, std.TreeNode* _Node, std.ValuePointer* entry)
    {
        return _Node;
    }

    internal unsafe static void ConstructPairWithAllocator(std.NodeAllocatorCore* _Al, std.ValuePointer* _Ptr, std.piecewise_construct_t* piecewise, std.PairHolder* keyArgs, std.CppTrivialHandle* valueArgs)
    {
        ewe(_Al, _Ptr, piecewise, keyArgs, valueArgs);
    }

    /// <summary>
    /// Ignores its argument and returns null, as NullChunkPointer and NullPathArgument also do.
    /// </summary>
    internal unsafe static Json.PathArgument** NullPathArgumentPointer(Json.PathArgument** value)
    {
        return null;
    }

    /// <summary>
    /// Uses the same masked byte count and memmove as MoveArgPointerRange; the extra destination
    /// and tag parameters are not read.
    /// </summary>
    internal unsafe static Json.PathArgument** MovePathArgumentRangeForward(Json.PathArgument** _First, Json.PathArgument** _Last, Json.PathArgument** _Dest, std.PointerAllocator* allocator, Json.PathArgument** unusedDest, std._Scalar_ptr_iterator_tag tag)
    {
        uint byteCount = (uint)(((int)_Last - (int)_First) & -4);

        memmove(_Dest, _First, byteCount);
        return (Json.PathArgument**)((byte*)_Dest + byteCount);
    }

    internal unsafe static std.CppBuffer* NullChunkPointer(std.CppBuffer* value)
    {
        return null;
    }

    internal unsafe static void DestroyPathArgumentWithAllocator(std.ElementAllocator* _Al, Json.PathArgument* _Ptr)
    {
        daj((std.CppBuffer*)_Ptr, true, 0u);
    }

    internal unsafe static Json.PathArgument* NullPathArgument(Json.PathArgument* value)
    {
        return null;
    }

    internal unsafe static void ConstructMapEntryFromAllocator(std.NodeAllocatorCore* allocator, std.ValuePointer* _Ptr, std.ValuePointer* source)
    {
        std.ValuePointer* ptr = _Ptr;
        bool dcsn = false;

        try
        {
            if (_Ptr == null)
            {
                dcsn = true;
                return;
            }

            ewg(_Ptr, source);
            dcsn = true;
        }
        finally
        {
            if (!dcsn)
                delete(ptr, _Ptr);
        }
    }

    internal unsafe static std.IteratorRef* ReturnSameArgRef(std.IteratorRef* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void DestroyPathArgumentByAllocator(std.ElementAllocator* allocator, Json.PathArgument* _Ptr)
    {
        daj((std.CppBuffer*)_Ptr, true, 0u);
    }

    /// <summary>
    /// Runs daj on the argument, then calls delete on it only when the low bit of flags is set. The
    /// pointer is returned either way, so with that bit set the returned address no longer refers
    /// to live storage.
    /// </summary>
    internal unsafe static void* ReleasePathArgumentBlock(Json.PathArgument* argument, uint flags)
    {
        daj((std.CppBuffer*)argument, true, 0u);

        if ((flags & 1u) != 0u)
            delete(argument);
        return argument;
    }

    /// <summary>
    /// Copies the tuple's first word, the CZString pointer that GetTupleCZString reads, from _Right
    /// into target.
    /// </summary>
    internal unsafe static std.PairHolder* AssignTupleFrom(std.PairHolder* target, std.PairHolder* _Right)
    {
        *(int*)target = *(int*)_Right;

        return target;
    }

    internal unsafe static std.CppTrivialHandle* CastTupleToEntry(std.PairHolder* tuple)
    {
        return (std.CppTrivialHandle*)tuple;
    }

    // template helper. Just return param
    internal unsafe static std.PairHolder* ReturnSameTuple(std.PairHolder* _Arg)
    {
        return _Arg;
    }

    internal unsafe static Json.Value.CZString* GetTupleCZString(std.PairHolder* _Tuple)
    {
        return *(Json.Value.CZString**)_Tuple;
    }

    internal unsafe static std._Container_base0* NullContainerBase(std._Iterator_base0* iterator)
    {
        return null;
    }

    /// <summary>
    /// The sentry's state is the byte at offset 4, and any nonzero value counts as good.
    /// </summary>
    internal unsafe static bool IsStreamSentryGood(std.gv.sentry* sentry)
    {
        return *((byte*)sentry + 4) != 0;
    }

    internal unsafe static int* ReturnSameIntPointer(int* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the two ints through a temporary; passing the same address twice leaves the value
    /// unchanged.
    /// </summary>
    internal unsafe static void SwapInts(int* _Left, int* _Right)
    {
        int _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Scans exactly n bytes from s, so no terminator is needed, and returns true at the first byte
    /// that meets a tested condition. The conditions include backslash 0x5C, double quote 0x22 and
    /// values below 0x20. Reaching s + n returns false, so n of 0 always yields false.
    /// </summary>
    internal unsafe static bool NeedsEscaping(sbyte* s, uint n)
    {
        sbyte* nd = (s + n);

        for (sbyte* cur = s; cur < nd; ++cur)
        {
            sbyte c = *cur;
            if (c == 0x5C || c == 0x22 || c < 0x20 || (byte)c < 0x80)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Sets byte 28 of the writer to 1. Each of the three Enable helpers writes only its own byte,
    /// and none of them clears a flag.
    /// </summary>
    internal unsafe static void EnableFastWriterFlagAt28(Json.FastWriter* writer)
    {
        *((sbyte*)writer + 28) = 1;
    }

    internal unsafe static void EnableFastWriterFlagAt29(Json.FastWriter* writer)
    {
        *((sbyte*)writer + 29) = 1;
    }

    internal unsafe static void EnableFastWriterFlagAt30(Json.FastWriter* writer)
    {
        *((sbyte*)writer + 30) = 1;
    }

    /// <summary>
    /// When the byte at offset 72 is nonzero, the value goes to gtq with the vector at offset 4.
    /// Otherwise cyr appends it to the document buffer at offset 16, with start 0 and count
    /// uint.MaxValue.
    /// </summary>
    internal unsafe static void WriteStyledValue(Json.StyledWriter* writer, std.CppBuffer* value)
    {
        if (*((byte*)writer + 72) != 0)
            gtq((std.ItemVector*)((byte*)writer + 4), value);
        else
            cyr((std.CppBuffer*)((byte*)writer + 16), value, 0u, uint.MaxValue);
    }

    /// <summary>
    /// Prepares the document buffer at offset 16 for new output and then appends the indentation
    /// string at offset 40. If the document ends in a space, nothing is written at all. If it ends
    /// in anything other than '\n', one newline is added first: a document "[" becomes "[\n" plus
    /// the indent, and an empty document gets only the indent.
    /// </summary>
    internal unsafe static void WriteIndentIfNeeded(Json.StyledWriter* writer)
    {
        // Offset 32 is the document's size word, the buffer at 16 plus its own size offset of 16.
        uint length = *(uint*)((byte*)writer + 32);

        if (length != 0)
        {
            std.CppBuffer* document = (std.CppBuffer*)((byte*)writer + 16);
            // A capacity of 16 or more means the characters live behind the pointer in the first
            // word; a smaller capacity keeps them inline in the buffer.
            sbyte* data = *(uint*)((byte*)document + 20) >= 16u ? *(sbyte**)document : (sbyte*)document;
            // length is nonzero on this path, so length - 1 indexes the last character.
            sbyte last = data[length - 1];

            if (last == ' ')
                return;
            if (last != '\n')
                cyr(document, 1u, (sbyte)'\n');
        }

        cyr((std.CppBuffer*)((byte*)writer + 16), (std.CppBuffer*)((byte*)writer + 40), 0u, uint.MaxValue);
    }

    /// <summary>
    /// Calls WriteIndentIfNeeded before appending, so the value starts on an indented line unless
    /// the document already ends in a space.
    /// </summary>
    internal unsafe static void WriteStyledValueIndented(Json.StyledWriter* writer, std.CppBuffer* value)
    {
        WriteIndentIfNeeded(writer);
        cyr((std.CppBuffer*)((byte*)writer + 16), value, 0u, uint.MaxValue);
    }

    /// <summary>
    /// Passes dkh the indentation string at offset 40 and that string's size (offset 56) minus the
    /// int at offset 68. For example, a 6-character indent with 3 stored at offset 68 gives an
    /// argument of 3.
    /// </summary>
    internal unsafe static void TrimStyledIndentation(Json.StyledWriter* writer)
    {
        dkh((std.CppBuffer*)((byte*)writer + 40), (uint)(*(int*)((byte*)writer + 56) - *(int*)((byte*)writer + 68)));
    }

    /// <summary>
    /// Short-circuits over the three placements, returning true as soon as ejz reports one and
    /// false only when all three fail. HasAnyCommentPlacement and HasAnyBuiltComment repeat this
    /// check.
    /// </summary>
    internal unsafe static bool HasAnyComment(Json.Value* value)
    {
        return ejz(value, Json.CommentPlacement.commentBefore)
            || ejz(value, Json.CommentPlacement.commentAfterOnSameLine)
            || ejz(value, Json.CommentPlacement.commentAfter);
    }

    /// <summary>
    /// The low bit (value 1) of the flag byte at offset 68 routes the value to gtq, with the writer
    /// itself as the vector. Otherwise fbc writes it to the stream pointer stored at offset 12.
    /// </summary>
    internal unsafe static void WriteStreamValue(Json.StyledStreamWriter* writer, std.CppBuffer* value)
    {
        if ((*((byte*)writer + 68) & 1) != 0)
            gtq((std.ItemVector*)writer, value);
        else
            fbc(*(std.gv**)((byte*)writer + 12), value);
    }

    /// <summary>
    /// Writes '\n' to the stream at offset 12 through eqv, then writes the indentation string at
    /// offset 16 to the stream that eqv returns.
    /// </summary>
    internal unsafe static void WriteStreamNewline(Json.StyledStreamWriter* writer)
    {
        fbc(
            eqv(*(std.gv**)((byte*)writer + 12), (sbyte)10),
            (std.CppBuffer*)((byte*)writer + 16));
    }

    /// <summary>
    /// Unless flag value 2 is set, a newline and the indentation are written first. The value is
    /// then written and value 2 is cleared with mask 253, so the next call emits its newline again.
    /// For example, flags 3 gives no newline, the value is written, and the flags become 1.
    /// </summary>
    internal unsafe static void WriteStreamValueLine(Json.StyledStreamWriter* writer, std.CppBuffer* value)
    {
        if ((*((byte*)writer + 68) & 2) == 0)
            fbc(
                eqv(*(std.gv**)((byte*)writer + 12), (sbyte)10),
                (std.CppBuffer*)((byte*)writer + 16));

        fbc(*(std.gv**)((byte*)writer + 12), value);
        *((byte*)writer + 68) &= 253;
    }

    /// <summary>
    /// Appends the whole string at offset 44 to the indentation buffer at offset 16.
    /// </summary>
    internal unsafe static void AppendStreamIndentation(Json.StyledStreamWriter* writer)
    {
        cyr((std.CppBuffer*)((byte*)writer + 16), (std.CppBuffer*)((byte*)writer + 44), 0u, uint.MaxValue);
    }

    internal unsafe static void TrimStreamIndentation(Json.StyledStreamWriter* writer)
    {
        // Passes dkh the indentation at offset 16 and its size (offset 32) minus the int at offset
        // 60.
        dkh((std.CppBuffer*)((byte*)writer + 16), (uint)(*(int*)((byte*)writer + 32) - *(int*)((byte*)writer + 60)));
    }

    internal unsafe static bool HasAnyCommentPlacement(Json.Value* value)
    {
        return ejz(value, Json.CommentPlacement.commentBefore)
            || ejz(value, Json.CommentPlacement.commentAfterOnSameLine)
            || ejz(value, Json.CommentPlacement.commentAfter);
    }

    /// <summary>
    /// Uses the same routing as WriteStreamValue for this layout: flag byte at 148, vector at 8,
    /// stream pointer at 4.
    /// </summary>
    internal unsafe static void WriteBuiltStreamValue(Json.BuiltStyledStreamWriter* writer, std.CppBuffer* value)
    {
        if ((*((byte*)writer + 148) & 1) != 0)
            gtq((std.ItemVector*)((byte*)writer + 8), value);
        else
            fbc(*(std.gv**)((byte*)writer + 4), value);
    }

    internal unsafe static void WriteBuiltStreamNewline(Json.BuiltStyledStreamWriter* writer)
    {
        // The newline and the indentation at offset 20 are written only when the int at offset 64
        // is nonzero; when it is zero, the call does nothing.
        if (*(int*)((byte*)writer + 64) != 0)
        {
            fbc(
                eqv(*(std.gv**)((byte*)writer + 4), (sbyte)10),
                (std.CppBuffer*)((byte*)writer + 20));
        }
    }

    internal unsafe static void WriteBuiltStreamValueLine(Json.BuiltStyledStreamWriter* writer, std.CppBuffer* value)
    {
        // Two conditions can suppress the newline here: flag value 2 at offset 148, or a zero int
        // at offset 64 inside WriteBuiltStreamNewline. Either way, value 2 is cleared after the
        // value is written.
        if ((*((byte*)writer + 148) & 2) == 0)
            WriteBuiltStreamNewline(writer);

        fbc(*(std.gv**)((byte*)writer + 4), value);
        *((byte*)writer + 148) &= 253;
    }

    internal unsafe static void AppendBuiltStreamIndentation(Json.BuiltStyledStreamWriter* writer)
    {
        // Appends the whole string at offset 48 to the indentation buffer at offset 20.
        cyr((std.CppBuffer*)((byte*)writer + 20), (std.CppBuffer*)((byte*)writer + 48), 0u, uint.MaxValue);
    }

    internal unsafe static void TrimBuiltStreamIndentation(Json.BuiltStyledStreamWriter* writer)
    {
        // Subtracts the int at offset 64 from the indentation size at offset 36. When that int is
        // 0, the argument to dkh equals the full current size.
        dkh((std.CppBuffer*)((byte*)writer + 20), (uint)(*(int*)((byte*)writer + 36) - *(int*)((byte*)writer + 64)));
    }

    internal unsafe static bool HasAnyBuiltComment(Json.Value* value)
    {
        return ejz(value, Json.CommentPlacement.commentBefore)
            || ejz(value, Json.CommentPlacement.commentAfterOnSameLine)
            || ejz(value, Json.CommentPlacement.commentAfter);
    }

    /// <summary>
    /// The cursor is one 32-bit counter; it is raised by 1 and the cursor is returned for chaining.
    /// DecrementCounter and AddOffsetCounter adjust the same word.
    /// </summary>
    internal unsafe static std.NarrowCursor* IncrementCounter(std.NarrowCursor* cursor)
    {
        *(int*)cursor = *(int*)cursor + 1;
        return cursor;
    }

    internal unsafe static bool AreDifferentCounters(std.NarrowCursor* cursor, std.NarrowCursor* _Right)
    {
        return (*(int*)cursor != *(int*)_Right) ? true : false;
    }

    /// <summary>
    /// Copies the vector's first word into the iterator; CopyIteratorFromSecond copies the word at
    /// offset 4 instead.
    /// </summary>
    internal unsafe static std.oe* CopyIteratorFromFirst(std.ItemVector* vector, std.oe* iterator)
    {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }

    internal unsafe static std.oe* CopyIteratorFromSecond(std.ItemVector* vector, std.oe* iterator)
    {
        *(int*)iterator = *(int*)((byte*)vector + 4);
        return iterator;
    }

    internal unsafe static bool IsEmptyRange(std.ItemVector* vector)
    {
        // The range is empty exactly when the first word and the word at offset 4 are equal.
        return *(int*)vector == *(int*)((byte*)vector + 4);
    }

    internal unsafe static void ClearAndAssignRange(std.ItemVector* vector)
    {
        // gmn runs first. Then DestroyKeyValueRange is called on every element between the two
        // words while the end is still known. Only afterwards is the second word reset to the
        // first, leaving an empty range without releasing the block here.
        gmn((std._Container_base0*)vector);
        DestroyKeyValueRange(vector, *(std.CppBuffer**)vector, *(std.CppBuffer**)((byte*)vector + 4));
        *(int*)((byte*)vector + 4) = *(int*)vector;
    }

    internal unsafe static std.CppBuffer* GetIteratorTarget(std.oe* iterator)
    {
        return *(std.CppBuffer**)iterator;
    }

    /// <summary>
    /// Elements are 24 bytes apart, matching a CppBuffer whose size and capacity words end at
    /// offset 24; AdvanceValuePointer uses the same stride.
    /// </summary>
    internal unsafe static std.oe* AdvanceIteratorBy24(std.oe* iterator)
    {
        *(int*)iterator = *(int*)iterator + 24;
        return iterator;
    }

    internal unsafe static bool AreEqualIterators(std.ov* iterator, std.ov* _Right)
    {
        // Equal when both iterators hold the same 32-bit word; AreDifferentIterators returns the
        // negation.
        return (*(int*)iterator == *(int*)_Right) ? true : false;
    }

    internal unsafe static bool AreDifferentIterators(std.ov* iterator, std.ov* _Right)
    {
        return (*(int*)iterator != *(int*)_Right) ? true : false;
    }

    /// <summary>
    /// Stores the writer pointer in the holder's first word. GetStreamWriterHolder reads it back
    /// through an int, and GetStreamWriterHolderPtr reads it as a pointer.
    /// </summary>
    internal unsafe static std.ow* SetStreamWriterHolder(std.ow* holder, Json.StreamWriter* _Ptr)
    {
        *(Json.StreamWriter**)holder = _Ptr;
        return holder;
    }

    internal unsafe static Json.StreamWriter* GetStreamWriterHolder(std.ow* holder)
    {
        return (Json.StreamWriter*)*(int*)holder;
    }

    /// <summary>
    /// Follows the zero-then-fill sequence for a CppSequence. The size and capacity are zeroed, dbv
    /// runs with false and 0, and ddq copies all of _Right with start 0 and count uint.MaxValue.
    /// target is returned for chaining.
    /// </summary>
    internal static unsafe std.CppSequence* AssignStringFrom(std.CppSequence* target, std.CppSequence* _Right)
    {
        *(int*)((byte*)target + 16) = 0;
        *(int*)((byte*)target + 20) = 0;
        dbv(target, false, 0u);
        ddq(target, _Right, 0u, uint.MaxValue);
        return target;
    }

    /// <summary>
    /// Stores only _Parg; the container pointer is ignored, as in ConstructValuePointerAt.
    /// </summary>
    internal unsafe static std.oe* ConstructIteratorFromPointer(std.oe* iterator, std.CppBuffer* _Parg, std._Container_base0* _Pvector)
    {
        *(std.CppBuffer**)iterator = _Parg;
        return iterator;
    }

    internal unsafe static std.CppBuffer* GetValuePointer(std.ov* iterator)
    {
        return *(std.CppBuffer**)iterator;
    }

    internal unsafe static std.ov* AdvanceValuePointer(std.ov* iterator)
    {
        *(int*)iterator = *(int*)iterator + 24;
        return iterator;
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    internal unsafe static void DiscardValueAssignment(std.ov* target, std.ov* source)
    {
    }

    internal unsafe static Json.StreamWriter* GetStreamWriterHolderPtr(std.ow* holder)
    {
        return *(Json.StreamWriter**)holder;
    }

    internal unsafe static std.oz* SetStreamWriterHolderAt(std.oz* holder, Json.StreamWriter* _Ptr)
    {
        *(Json.StreamWriter**)holder = _Ptr;
        return holder;
    }

    internal unsafe static std.oy* CastToHolderBase(std.oz* holder)
    {
        return (std.oy*)holder;
    }

    internal unsafe static Json.StreamWriter* ReturnStreamWriterArg(Json.StreamWriter* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Returns the second argument; ReturnFirstRangeTag returns the first.
    /// </summary>
    internal unsafe static std.WideSentinel* ReturnSecondRangeTag(std.WideSentinel* first, std.WideSentinel* second)
    {
        return second;
    }

    internal unsafe static std.ov* ConstructValuePointerAt(std.ov* iterator, std.CppBuffer* _Parg, std._Container_base0* _Pvector)
    {
        *(std.CppBuffer**)iterator = _Parg;
        return iterator;
    }

    internal unsafe static std.oy* ReturnSameOyRef(std.oy* value)
    {
        return value;
    }

    internal unsafe static std.WideSentinel* ReturnFirstRangeTag(std.WideSentinel* first, std.SentinelMarker* _Right)
    {
        return first;
    }

    internal unsafe static std.SentinelMarker* ReturnSameAllocatorDg(std.SentinelMarker* first, std.SentinelMarker* _Al)
    {
        return first;
    }

    /// <summary>
    /// Adjusts the iterator's word by _Off without scaling by any element size. IncrementIterator,
    /// DecrementIterator and AddOffset move in the same single units.
    /// </summary>
    internal unsafe static std.NarrowIterator* SubtractOffset(std.NarrowIterator* iterator, int _Off)
    {
        *(int*)iterator = (*(int*)iterator - _Off);
        return iterator;
    }

    internal unsafe static std.SentinelMarker* ReturnSecondAllocatorDg(std.SentinelMarker* first, std.SentinelMarker* second)
    {
        return second;
    }

    /// <summary>
    /// True exactly when AssignFromCString returns 0 for the buffer and the null-terminated _Right.
    /// </summary>
    internal unsafe static bool IsCStringEqual(std.CppBuffer* _Left, sbyte* _Right)
    {
        return AssignFromCString(_Left, _Right) == 0;
    }

    internal unsafe static std.CppBuffer* ReturnSameValPointer(std.CppBuffer* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Reinterprets the allocator and forwards to ConstructValueCopyFromSource, which never reads
    /// it.
    /// </summary>
    internal unsafe static void ConstructValueInPlace(std.CharAllocator* allocator, std.CppBuffer* _Ptr, std.CppBuffer* source)
    {
        ConstructValueCopyFromSource((std.TableAllocator*)allocator, _Ptr, source);
    }

    internal unsafe static void ConstructValueCopy(std.CharAllocator* allocator, std.CppBuffer* _Ptr, std.CppBuffer* source)
    {
        ConstructValueFromSource((std.TableAllocator*)allocator, _Ptr, source);
    }

    internal unsafe static Json.StreamWriter* ReturnStreamWriterVal(Json.StreamWriter* _Val)
    {
        return _Val;
    }

    internal unsafe static std.NarrowIterator* IncrementIterator(std.NarrowIterator* iterator)
    {
        *(int*)iterator = *(int*)iterator + 1;
        return iterator;
    }

    internal unsafe static std.NarrowIterator* DecrementIterator(std.NarrowIterator* iterator)
    {
        *(int*)iterator = *(int*)iterator - 1;
        return iterator;
    }

    internal unsafe static std.NarrowCursor* DecrementCounter(std.NarrowCursor* cursor)
    {
        *(int*)cursor = *(int*)cursor - 1;
        return cursor;
    }

    internal unsafe static std.CppBuffer* ReturnSameArgValue(std.CppBuffer* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ConstructValueInPlaceForward(std.TableAllocator* _Al, std.CppBuffer* _Ptr, std.CppBuffer* source)
    {
        ConstructValueCopyFromSource(_Al, _Ptr, source);
    }

    internal unsafe static std.CppBuffer* ReturnSameValueArg(std.CppBuffer* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ConstructValueCopyForward(std.TableAllocator* _Al, std.CppBuffer* _Ptr, std.CppBuffer* source)
    {
        ConstructValueFromSource(_Al, _Ptr, source);
    }

    /// <summary>
    /// Constructs a string buffer at _Ptr as a copy of _Val and skips null targets. It zeroes the
    /// size and capacity at offsets 16 and 20, runs daj with false and 0, then has cyy copy all of
    /// _Val with start 0 and count uint.MaxValue. If any step throws, delete is called on _Ptr;
    /// ConstructValueCopyFromSource follows the same steps.
    /// </summary>
    internal unsafe static void ConstructValueFromSource(std.TableAllocator* allocator, std.CppBuffer* _Ptr, std.CppBuffer* _Val)
    {
        std.CppBuffer* ptr = _Ptr;
        bool dcsn = false;

        try
        {
            if (_Ptr == null)
            {
                dcsn = true;
                return;
            }

            *(int*)((byte*)_Ptr + 16) = 0;
            *(int*)((byte*)_Ptr + 20) = 0;
            daj(_Ptr, false, 0u);
            cyy(_Ptr, _Val, 0u, uint.MaxValue);
            dcsn = true;
        }
        finally
        {
            if (!dcsn)
                delete(ptr, _Ptr);
        }
    }

    internal unsafe static void ConstructValueCopyFromSource(std.TableAllocator* allocator, std.CppBuffer* _Ptr, std.CppBuffer* source)
    {
        std.CppBuffer* ptr = _Ptr;
        bool dcsn = false;

        try
        {
            if (_Ptr == null)
            {
                dcsn = true;
                return;
            }

            *(int*)((byte*)_Ptr + 16) = 0;
            *(int*)((byte*)_Ptr + 20) = 0;
            daj(_Ptr, false, 0u);
            cyy(_Ptr, source, 0u, uint.MaxValue);
            dcsn = true;
        }
        finally
        {
            if (!dcsn)
                delete(ptr, _Ptr);
        }
    }

    /// <summary>
    /// Measures _Ptr up to its null terminator and passes edc the buffer's whole current contents
    /// (position 0, size from offset 16) with _Ptr and that length. edc's result is returned
    /// unchanged; for example, "abc" is measured as length 3.
    /// </summary>
    internal unsafe static int AssignFromCString(std.CppBuffer* text, sbyte* _Ptr)
    {
        sbyte* end;
        uint length;

        // An empty string is handled separately because the do-while advances once before testing,
        // which would otherwise step past the terminator.
        if (*_Ptr == 0)
            length = 0u;
        else
        {
            end = _Ptr;

            do
            {
                end++;
            } while (*end != 0);

            length = (uint)(end - _Ptr);
        }

        return edc(text, 0u, *(uint*)((byte*)text + 16), _Ptr, length);
    }

    internal unsafe static std.NarrowIterator* AddOffset(std.NarrowIterator* iterator, int _Off)
    {
        *(int*)iterator = (*(int*)iterator + _Off);
        return iterator;
    }

    internal unsafe static std.NarrowCursor* AddOffsetCounter(std.NarrowCursor* cursor, int _Off)
    {
        *(int*)cursor = (*(int*)cursor + _Off);
        return cursor;
    }

    /// <summary>
    /// Zeroes the size and capacity, runs daj with false and 0, then hands _Count and _Ch to cyy,
    /// returning text for chaining.
    /// </summary>
    internal static unsafe std.CppBuffer* InitializeFilledString(std.CppBuffer* text, uint _Count, sbyte _Ch)
    {
        *(int*)((byte*)text + 16) = 0;
        *(int*)((byte*)text + 20) = 0;
        daj(text, false, 0u);
        cyy(text, _Count, _Ch);
        return text;
    }

    /// <summary>
    /// The int cast is unchecked, so values above int.MaxValue are stored at offset 92 with their
    /// bits unchanged.
    /// </summary>
    internal unsafe static void SetDatabaseTimeout(CDatabase* database, uint dwSeconds)
    {
        *(int*)((byte*)database + 92) = (int)dwSeconds;
    }

    /// <summary>
    /// Reads the int at offset 200 of the recordset.
    /// </summary>
    internal unsafe static int GetRecordsetStatus(CRecordset* recordset)
    {
        return *(int*)((byte*)recordset + 200);
    }

    /// <summary>
    /// Zeroes the first word, the same slot SetLibDBThreadId writes, and returns libDb.
    /// </summary>
    internal unsafe static CLibDB* ResetLibDB(CLibDB* libDb)
    {
        *(int*)libDb = 0;
        return libDb;
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    internal unsafe static void DisposeLibDB(CLibDB* libDb)
    {
    }

    internal unsafe static void SetLibDBThreadId(CLibDB* libDb, uint threadId)
    {
        *(int*)libDb = (int)threadId;
    }

    internal unsafe static int ExecuteWithStringKey(CLibDB* libDb, CDatabaseEx* db, std.CppSequence* strKey, std.CppSequence* strValue, std.CppSequence* strError)
    {
        char* key;

        // Applies the wide inline rule: a capacity of 8 or more means the characters are behind
        // the pointer in the first word; otherwise they sit inline. The chosen pointer goes to fck
        // with the other strings, and fck's result is returned.
        if (*(uint*)((byte*)strKey + 20) >= 8u)
            key = *(char**)strKey;
        else
            key = (char*)strKey;

        return fck(libDb, db, key, strValue, strError);
    }

    /// <summary>
    /// Measures the wide string _Ptr up to its terminator and searches for it from _Off. An empty
    /// string gives length 0, so FindWideSubstringFrom returns _Off whenever _Off is within the
    /// text.
    /// </summary>
    internal static unsafe uint FindWideCStringFrom(std.CppSequence* text, char* _Ptr, uint _Off)
    {
        uint length;
        char* end;

        if (*_Ptr == 0)
            length = 0u;
        else
        {
            end = _Ptr;

            do
            {
                end++;
            } while (*end != 0);

            length = (uint)(end - _Ptr);
        }

        return FindWideSubstringFrom(text, _Ptr, _Off, length);
    }

    internal static unsafe int CompareWideStrings(std.CppSequence* text, std.CppSequence* _Right)
    {
        char* data;
        // The length comes from _Right's size word, so embedded nulls are counted. den receives
        // all of text (start 0, its size) and returns the result as is.
        uint length = *(uint*)((byte*)_Right + 16);

        if (*(uint*)((byte*)_Right + 20) >= 8u)
            data = *(char**)_Right;
        else
            data = (char*)_Right;

        return den(text, 0u, *(uint*)((byte*)text + 16), data, length);
    }

    /// <summary>
    /// Searches text from _Off for the _Count characters at _Ptr and returns the index of the first
    /// match, or uint.MaxValue. An empty needle matches at _Off when _Off ≤ size, so _Off == size
    /// returns size. Otherwise an _Off at or past the end, or a needle longer than the rest, fails
    /// at once.
    /// </summary>
    internal static unsafe uint FindWideSubstringFrom(std.CppSequence* text, char* _Ptr, uint _Off, uint _Count)
    {
        uint size = *(uint*)((byte*)text + 16);

        if (_Count == 0u && _Off <= size)
            return _Off;

        if (_Off < size)
        {
            uint remaining = size - _Off;

            if (_Count <= remaining)
            {
                // remaining becomes the number of start positions where the needle still fits. For
                // size 6, _Off 1 and _Count 2 that is 5 - 2 + 1 = 4 positions, indexes 1 to 4.
                remaining = remaining - _Count + 1u;

                // Uses the same wide inline rule as CompareWideStrings, capacity at offset 20
                // compared with 8.
                char* data = *(uint*)((byte*)text + 20) >= 8u ? *(char**)text : (char*)text;
                char* cur = data + _Off;

                while (remaining != 0u)
                {
                    char* match = cur;
                    uint left = remaining;

                    // Skips ahead to the next character equal to the needle's first, using up one
                    // candidate per step. Running out of candidates returns uint.MaxValue without
                    // a full compare.
                    while (*match != *_Ptr)
                    {
                        match++;
                        left--;
                        if (left == 0u)
                            return uint.MaxValue;
                    }

                    // A full compare over _Count characters confirms the candidate. For text
                    // "abcabc" and needle "ca" from offset 1, the scan stops at index 2 and the
                    // compare succeeds, so 2 is returned.
                    if (CompareWideBuffers(match, _Ptr, _Count) == 0)
                        return (uint)(match - data);

                    // After a failed compare, the skipped candidates plus the one just tried are
                    // subtracted, and scanning resumes one past the failed start.
                    remaining = remaining - 1u - (uint)(match - cur);
                    cur = match + 1;
                }
            }
        }

        return uint.MaxValue;
    }
}
