/*
 * A 16-byte native-layout value whose DestroyExceptionPtr passes its address to
 * Module1.__ExceptionPtrDestroy.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  internal struct exception_ptr
  {
    private long m_data;

    internal unsafe static void DestroyExceptionPtr(exception_ptr* exceptionPtr)
    {
       Module1.__ExceptionPtrDestroy(exceptionPtr);

    }
  }
}
