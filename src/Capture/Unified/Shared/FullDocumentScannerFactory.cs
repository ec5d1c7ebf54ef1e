namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

using System;
using Evsanix.DataCapture.ID.Capture.Unified.Implementation;

/// <summary>
/// creator is always set, so IsSupported is always true and Create always returns a new
/// FullDocumentScannerImplementation.
/// </summary>
internal class FullDocumentScannerFactory
{
    private static readonly Func<FullDocumentScanner, FullDocumentScannerAbstract> creator =
        scanner => new FullDocumentScannerImplementation(scanner);

    public virtual bool IsSupported => creator != null;

    public virtual FullDocumentScannerAbstract Create(FullDocumentScanner scanner)
    {
        return creator?.Invoke(scanner);
    }
}
