/*
 * Value is a 24-byte native-layout struct whose copy and destroy hooks pass their raw pointers
 * unchanged to Module1.CopyJsonValue and Module1.DestroyJsonValue.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Json
{
    [StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
    internal struct Value
    {
        [SpecialName]
        public static unsafe void CopyInit(Value* A_0, Value* A_1)
        {
            Module1.CopyJsonValue(A_0, A_1);
        }

        [SpecialName]
        public static unsafe void Destroy(Value* A_0)
        {
            Module1.DestroyJsonValue(A_0);
        }
    }
}
