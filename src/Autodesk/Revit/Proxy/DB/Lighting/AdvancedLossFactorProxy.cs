/*
 * Wraps a native AdvancedLossFactor as a LossFactorProxy. The pointer constructors own or borrow
 * as the flag says. The copy, seven-factor and default constructors create a new native object
 * through Module1 and always pass owned = true, so LossFactorProxy deletes it on release. Disposal
 * only adds an empty local hook before chaining to the base.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB.Lighting;

internal class AdvancedLossFactorProxy : LossFactorProxy
{
  internal unsafe AdvancedLossFactorProxy(global::AdvancedLossFactor* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((global::LossFactor*)@object, owned)
  {
  }

  internal unsafe AdvancedLossFactorProxy(global::AdvancedLossFactor* @object)
    : base((global::LossFactor*)@object)
  {
  }

  /// <summary>
  /// The new native object is built from other. KeepAlive holds other until after the factory call,
  /// so its finalizer cannot release its native object during the copy.
  /// </summary>
  internal unsafe AdvancedLossFactorProxy(AdvancedLossFactorProxy other)
    : base((global::LossFactor*)Module1.NewAdvancedLossFactor(other), true)
  {
    GC.KeepAlive(other);
  }

  /// <summary>
  /// The seven factors go to the factory in parameter order, and no range check is made on them
  /// here.
  /// </summary>
  internal unsafe AdvancedLossFactorProxy(double ballastLossFactorIn, double lampLumenDepreciationIn, double lampTiltLossFactorIn, double luminaireDirtDepreciationIn, double surfaceDepreciationLossFactorIn, double temperatureLossFactorIn, double voltageLossFactorIn)
    : base((global::LossFactor*)Module1.NewAdvancedLossFactor(ballastLossFactorIn, lampLumenDepreciationIn, lampTiltLossFactorIn, luminaireDirtDepreciationIn, surfaceDepreciationLossFactorIn, temperatureLossFactorIn, voltageLossFactorIn), true)
  {
  }

  /// <summary>
  /// A default native object is created and owned by this proxy.
  /// </summary>
  internal unsafe AdvancedLossFactorProxy()
    : base((global::LossFactor*)Module1.NewAdvancedLossFactor(), true)
  {
  }

  private void OnDispose()
  {
    ReleaseUnmanagedResources(true);
    GC.SuppressFinalize(this);
  }

  private void OnFinalize()
  {
    ReleaseUnmanagedResources(false);
  }

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  /// <summary>
  /// base.Dispose runs in finally, which is where the owned loss factor is actually deleted.
  /// </summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        OnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        ReleaseUnmanagedResources(false);
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
