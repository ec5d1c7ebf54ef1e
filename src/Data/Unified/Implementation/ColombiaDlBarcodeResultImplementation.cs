/*
 * Wraps a native Colombia driving licence barcode result, exposing its category list and
 * identification type through ColombiaDlBarcodeResultAbstract by reading PlatformImpl on each
 * access.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Data.Unified.Shared;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class ColombiaDlBarcodeResultImplementation: ColombiaDlBarcodeResultAbstract
    {
        public Evsanix.DataCapture.ID.Data.ColombiaDlBarcodeResult PlatformImpl { get; private set; }

        public ColombiaDlBarcodeResultImplementation(Evsanix.DataCapture.ID.Data.ColombiaDlBarcodeResult nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        /// <summary>
        /// The list is returned as the IList that PlatformImpl gives, with no per-element
        /// conversion here.
        /// </summary>
        public override IList<string> Categories => PlatformImpl.Categories;

        public override string IdentificationType => PlatformImpl.IdentificationType;
    }
}
