/*
 * Declares native-layout structs with copy and destroy hooks. The two 24-byte containers reset
 * their state and then delegate to Module1 tidy and assign routines.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size=0x18), UnsafeValueType, NativeCppClass]
internal struct CppBuffer
{
    /// <summary>
    /// Zeroes the two ints at offsets 16 and 20, the last eight bytes, and then calls TidyBuffer
    /// with false. After that, AssignBuffer copies from A_1 with 0 and uint.MaxValue.
    /// </summary>
    [SpecialName]
    public static unsafe void CopyInit(CppBuffer* A_0, CppBuffer* A_1)
    {
        *(int*)((byte*)A_0 + 16) = 0;
        *(int*)((byte*)A_0 + 20) = 0;
        Module1.TidyBuffer(A_0, false, 0u);
        Module1.AssignBuffer(A_0, A_1, 0u, uint.MaxValue);
    }

    [SpecialName]
    public static unsafe void Destroy(CppBuffer* A_0)
    {
        // Destroy calls the same tidy routine with true instead of false.
        Module1.TidyBuffer(A_0, true, 0u);
    }
}

[StructLayout(LayoutKind.Sequential, Size=0x18), UnsafeValueType, NativeCppClass]
internal struct CppSequence
{
    /// <summary>
    /// Uses the same reset, tidy and assign sequence as CppBuffer.CopyInit, through the sequence
    /// routines.
    /// </summary>
    [SpecialName]
    public static unsafe void CopyInit(CppSequence* A_0, CppSequence* A_1)
    {
        *(int*)((byte*)A_0 + 16) = 0;
        *(int*)((byte*)A_0 + 20) = 0;
        Module1.TidySequence(A_0, false, 0u);
        Module1.AssignSequence(A_0, A_1, 0u, uint.MaxValue);
    }

    [SpecialName]
    public static unsafe void Destroy(CppSequence* A_0)
    {
        Module1.TidySequence(A_0, true, 0u);
    }
}

[NativeCppClass]
internal struct CppTrivialHandle
{
    /// <summary>
    /// Copying needs no work, so the hook is empty.
    /// </summary>
    [SpecialName]
    public static unsafe void CopyInit(CppTrivialHandle* A_0, CppTrivialHandle* A_1)
    {
    }
}
