/*
 * Keeps a singly linked list of facets headed by facetHead and turns a method token into a native
 * function pointer through this module's handle. It also declares three native-layout structs
 * whose special hooks call Module1 routines.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Adds _This at the front of the list: an 8-byte node takes the current head as next, and
    /// facetHead is replaced only after the try block completes.
    /// </summary>
    internal unsafe static void PushNode(std._Facet_base* _This)
    {
        std._Fac_node* nodePtr2 = (std._Fac_node*) @new(8u);
        bool flag = false;
        std._Fac_node* nodePtr;
        try
        {
            if (nodePtr2 != null)
            {
                nodePtr2->next = facetHead;
                nodePtr2->fac = _This;
                nodePtr = nodePtr2;
                flag = true;
            }
            else
            {
                nodePtr = null;
                flag = true;
            }
        }
        finally
        {
            // flag stays false only if an exception escaped before the node was linked, so the
            // node is freed rather than lost.
            if (!flag)
            {
                delete((void*) nodePtr2);
            }
        }
        facetHead = nodePtr;
    }

    [DebuggerStepThrough]
    internal static System.ModuleHandle GetCurrentModuleHandle()
    {
        return typeof(Support.ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        // The pointer value is cast to int and read as a metadata method token, which the runtime
        // resolves to that method's native entry point.
        IntPtr functionPointer = GetCurrentModuleHandle().ResolveMethodHandle((int) methodToken).GetFunctionPointer();
        return (delegate*<void*>) functionPointer.ToPointer();
    }
}

[StructLayout(LayoutKind.Sequential, Size=0x90), NativeCppClass, UnsafeValueType]
internal struct CBigInt
{
    [SpecialName]
    public static unsafe void Initialize(CBigInt* A_0)
    {
        Module1.ResetBigInt(A_0);
    }
}

[StructLayout(LayoutKind.Sequential, Size=0x18), NativeCppClass]
internal struct CMFCRestoredTabInfo
{
    [SpecialName]
    public static unsafe void CopyInit(CMFCRestoredTabInfo* A_0, CMFCRestoredTabInfo* A_1)
    {
        Module1.CopyTabInfo(A_0, A_1);
    }

    [SpecialName]
    public static unsafe void Destroy(CMFCRestoredTabInfo* A_0)
    {
        Module1.DestroyTabInfo((ATL.TabInfoData*) A_0);
    }
}
