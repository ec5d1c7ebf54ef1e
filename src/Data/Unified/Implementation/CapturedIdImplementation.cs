/*
 * Wraps a native captured ID as CapturedIdAbstract. Plain fields are forwarded. DateOfBirth,
 * DateOfExpiry, DateOfIssue, Mrz, Viz and Barcode return null when the native value is null.
 * Otherwise they return a wrapper registered in DependencyRegistry, or a new one from the shared
 * factory of that type. Document and IssuingCountry are converted by Extensions.FromNative on each
 * read, and Images calls IdImagesFactory on every access without consulting the registry.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.ID.Capture.Unified;
using Evsanix.DataCapture.ID.Data.Unified.Shared;
using Evsanix.DataCapture.ID.Unified.Implementation;

namespace Evsanix.DataCapture.ID.Data.Unified.Implementation
{
    internal class CapturedIdImplementation : CapturedIdAbstract {
      /// <summary>
      /// Assigned only in the constructor after RequireNotNull, so every getter below dereferences
      /// it without its own null check.
      /// </summary>
      public Evsanix.DataCapture.ID.Data.CapturedId PlatformImpl { get; private set; }

      public CapturedIdImplementation(ID.Data.CapturedId nativeInstance)
      {
        PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
      }

      /// <summary>
      /// Name fields and Sex are the native strings unchanged. FullName is read from the native
      /// side rather than built here from FirstName and LastName.
      /// </summary>
      public override string FirstName => PlatformImpl.FirstName;
      public override string LastName => PlatformImpl.LastName;
      public override string FullName => PlatformImpl.FullName;
      public override string Sex => PlatformImpl.Sex;

      public override DateResult DateOfBirth {
        get {
          if (PlatformImpl.DateOfBirth == null) { return null; }
          DateResult existingNetWrapper;
          if (!DependencyRegistry<DateResult>.TryGet(PlatformImpl.DateOfBirth, out existingNetWrapper)) {
            existingNetWrapper = Evsanix.DataCapture.ID.Data.Unified.Shared.DateResultFactory.Create(PlatformImpl.DateOfBirth);
          }
          return existingNetWrapper;
        }
      }
      public override string Nationality => PlatformImpl.Nationality;
      public override string Address => PlatformImpl.Address;
      /// <summary>
      /// Expired and Age stay nullable, so a null from the native result is not mapped to false or
      /// 0.
      /// </summary>
      public override bool? Expired => PlatformImpl.Expired;
      public override int? Age => PlatformImpl.Age;

      /// <summary>
      /// The native Document goes straight to FromNative on every read, with no null guard in this
      /// getter.
      /// </summary>
      public override IIdCaptureDocument Document => Extensions.FromNative(PlatformImpl.Document);

      public override string IssuingCountryIso => PlatformImpl.IssuingCountryIso;
      /// <summary>
      /// The ISO string and the region value come from separate native properties. IssuingCountry
      /// is mapped through FromNative, while IssuingCountryIso is passed through as is.
      /// </summary>
      public override IdCaptureRegion IssuingCountry => Extensions.FromNative(PlatformImpl.IssuingCountry);
      public override string DocumentNumber => PlatformImpl.DocumentNumber;

      public override string DocumentAdditionalNumber => PlatformImpl.DocumentAdditionalNumber;

      public override DateResult DateOfExpiry {
        get {
          if (PlatformImpl.DateOfExpiry == null) { return null; }
          DateResult existingNetWrapper;
          if (!DependencyRegistry<DateResult>.TryGet(PlatformImpl.DateOfExpiry, out existingNetWrapper)) {
            existingNetWrapper = Evsanix.DataCapture.ID.Data.Unified.Shared.DateResultFactory.Create(PlatformImpl.DateOfExpiry);
          }
          return existingNetWrapper;
      }
    }

    public override DateResult DateOfIssue {
      get {
        if (PlatformImpl.DateOfIssue == null) { return null; }
        DateResult existingNetWrapper;
        if (!DependencyRegistry<DateResult>.TryGet(PlatformImpl.DateOfIssue, out existingNetWrapper)) {
          existingNetWrapper = Evsanix.DataCapture.ID.Data.Unified.Shared.DateResultFactory.Create(PlatformImpl.DateOfIssue);
        }
        return existingNetWrapper;
    }
    }

    public override MrzResult Mrz {
      get {
        if (PlatformImpl.Mrz == null) { return null; }
        MrzResult existingNetWrapper;
        if (!DependencyRegistry<MrzResult>.TryGet(PlatformImpl.Mrz, out existingNetWrapper)) {
          existingNetWrapper = Evsanix.DataCapture.ID.Data.Unified.Shared.MrzResultFactory.Create(PlatformImpl.Mrz);
        }
        return existingNetWrapper;
    }
    }
    public override VizResult Viz {
      get {
        if (PlatformImpl.Viz == null) { return null; }
        VizResult existingNetWrapper;
        if (!DependencyRegistry<VizResult>.TryGet(PlatformImpl.Viz, out existingNetWrapper)) {
          existingNetWrapper = Evsanix.DataCapture.ID.Data.Unified.Shared.VizResultFactory.Create(PlatformImpl.Viz);
        }
        return existingNetWrapper;
    }
    }
    /// <summary>
    /// Barcode uses the same null check, registry lookup and factory fallback as the dates, with
    /// BarcodeResult as the registry type.
    /// </summary>
    public override BarcodeResult Barcode {
      get {
        if (PlatformImpl.Barcode == null) { return null; }
        BarcodeResult existingNetWrapper;
        if (!DependencyRegistry<BarcodeResult>.TryGet(PlatformImpl.Barcode, out existingNetWrapper)) {
          existingNetWrapper = Evsanix.DataCapture.ID.Data.Unified.Shared.BarcodeResultFactory.Create(PlatformImpl.Barcode);
        }
        return existingNetWrapper;
    }
    }

      /// <summary>
      /// The subtype is mapped with ToNative before the call, so the answer comes entirely from the
      /// native result.
      /// </summary>
      public override bool IsRegionSpecific(RegionSpecificSubtype subtype)
      {
        return PlatformImpl.IsRegionSpecific(subtype.ToNative());
      }

    /// <summary>
    /// Images is the only wrapped member here that skips DependencyRegistry, so
    /// IdImagesFactory.Create runs on every non-null read.
    /// </summary>
    public override IdImages Images {
      get {
        var images = PlatformImpl.Images;
        if (images != null) {
          return IdImagesFactory.Create(images);
        }
        return null;
      }
    }
  }
}
