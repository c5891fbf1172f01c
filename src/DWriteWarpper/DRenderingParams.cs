/*
 * Wraps a native DirectWrite rendering-params COM pointer for internal callers and releases its
 * reference on Dispose or finalization; clearing the pointer afterward makes repeated disposal do
 * nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace DWriteWarpper
{
  // Renddering and TextAAの設定.
  public partial class DRenderingParams: IDisposable
  {
    unsafe IDWriteRenderingParams* _param;
    internal unsafe IDWriteRenderingParams* Param {
      get {
        return _param;
      }
    }
    /// <summary>
    /// Takes ownership without calling AddRef, so the caller's reference is the one released later.
    /// </summary>
    internal unsafe DRenderingParams(IDWriteRenderingParams * param)
    {
      _param = param;
    }

    #region Dispose Method
    void __Dispose() {
      GC.SuppressFinalize(this);
      _Dispose();
    }
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing) {
      if (disposing) {
        __Dispose();
      }
      else {
        _Dispose();
      }
    }
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    unsafe void _Dispose() {
      if (_param != null) {
        Marshal.Release((IntPtr)_param);
        // Nulling here stops a later Dispose or the finalizer from releasing twice.
        _param = null;
      }
    }
    ~DRenderingParams() {
      Dispose(false);
    }
    #endregion
  }
}
