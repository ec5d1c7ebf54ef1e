using Evsanix.DataCapture.ID.Data.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.ID.Data.Unified
{
  /// <summary>
  /// Unified API.
  /// Represents data encoded in documents as barcodes.
  /// Please note that this data is specific to the country in which the documentâ€™s issued.
  /// </summary>
  public partial class BarcodeResult
  {
    private readonly BarcodeResultAbstract implementation;

    /// <summary>
    /// Only library code builds this wrapper, around a platform implementation. RequireNotNull
    /// checks it first, so a null implementation is never stored.
    /// </summary>
    internal BarcodeResult(BarcodeResultAbstract implementation)
    {
      this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
    }

    /// <summary>
    /// Indicates whether the <see cref="BarcodeResult"/> feature is supported on the current platform.
    /// </summary>
    public static bool IsSupported => BarcodeResultFactory.IsSupported;
  }
}
