/*
 * Pairs a scanner that takes no settings with an implementation that the static Factory builds at
 * construction. Current hands that implementation to other code and throws if it is null.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified.Shared;

namespace Evsanix.DataCapture.ID.Capture.Unified
{
    /// <summary>
    /// Scanner with no settings; it only selects full-document scanning.
    /// </summary>
    public class FullDocumentScanner : IIdCaptureScanner
    {
        /// <summary>
        /// The Factory is read once per construction, so replacing it affects only scanners created
        /// afterwards.
        /// </summary>
        internal static FullDocumentScannerFactory Factory { get; set; } = new FullDocumentScannerFactory();

        private readonly FullDocumentScannerAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public FullDocumentScanner()
        {
            this.implementation = Factory.Create(this);
        }

        internal FullDocumentScannerAbstract Current => this.implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
