/*
 * Builds a fake COM object in unmanaged memory whose Release slot counts calls, then checks that
 * disposing DRenderingParams twice releases once and clears Param.
 */
using System;
using System.Runtime.InteropServices;
using DWriteWarpper;
using Xunit;

public unsafe class DRenderingParamsTests {
  delegate int Release(IntPtr self);
  static int released;
  /// <summary>
  /// Kept in a static field so the delegate stays alive while native code holds its function
  /// pointer.
  /// </summary>
  static readonly Release release = self => ++released;

  [Fact]
  public void DisposeReleasesOnce() {
    // A COM-shaped object: a pointer to a vtable whose third slot is Release.
    var vtbl = Marshal.AllocHGlobal(3 * IntPtr.Size);
    // Offset 2 * IntPtr.Size is slot 2, the Release slot in IUnknown order after QueryInterface
    // and AddRef.
    Marshal.WriteIntPtr(vtbl, 2 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(release));
    var obj = Marshal.AllocHGlobal(IntPtr.Size);
    Marshal.WriteIntPtr(obj, vtbl);
    var p = new DRenderingParams((IDWriteRenderingParams*)obj);
    p.Dispose();
    p.Dispose();
    Assert.Equal(1, released);
    Assert.True(p.Param == null);
  }
}
