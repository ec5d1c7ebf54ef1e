/*
 * Creates a platform FullDocumentScanner for the given wrapper and records the pair in
 * DependencyRegistry in both directions, so a later lookup from either side finds its counterpart.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;

namespace Evsanix.DataCapture.ID.Capture.Unified.Implementation
{
    internal class FullDocumentScannerImplementation : FullDocumentScannerAbstract
    {
        public Evsanix.DataCapture.ID.Capture.FullDocumentScanner PlatformImpl { get; private set; }

        public FullDocumentScannerImplementation(FullDocumentScanner fullDocumentScanner)
        {
            // The null check runs before anything is created or registered.
            ArgumentValidation.RequireNotNull(fullDocumentScanner, nameof(fullDocumentScanner));

            this.PlatformImpl = new Evsanix.DataCapture.ID.Capture.FullDocumentScanner();
            DependencyRegistry<FullDocumentScanner>.Add(this.PlatformImpl, fullDocumentScanner);
            DependencyRegistry<Evsanix.DataCapture.ID.Capture.FullDocumentScanner>.Add(fullDocumentScanner, this.PlatformImpl);
        }
    }
}
