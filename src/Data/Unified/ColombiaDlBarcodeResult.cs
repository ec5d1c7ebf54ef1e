/*
 * Presents Colombian driver-license barcode data, the license categories and identification type,
 * by forwarding to an internal implementation that the constructor checks and stores.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified
{
    public class ColombiaDlBarcodeResult
    {
        private readonly ColombiaDlBarcodeResultAbstract implementation;

        internal ColombiaDlBarcodeResult(ColombiaDlBarcodeResultAbstract implementation)
        {
            ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.implementation = implementation;
        }

        public static bool IsSupported => ColombiaDlBarcodeResultFactory.IsSupported;

        /// <summary>
        /// The list is handed back as the implementation holds it; this wrapper makes no copy and
        /// adds no read-only view.
        /// </summary>
        public IList<string> Categories => Current.Categories;
        public string? IdentificationType => Current.IdentificationType;

        internal ColombiaDlBarcodeResultAbstract Current => implementation ??
                                                             throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
