/*
 * Exercises the unified IdCapture mode by handing native recognition results straight to its
 * engine and checking what listeners, event handlers and the engine itself then hold. Across the
 * tests, a Netherlands passport result carries the number NX4821763 and the licence result carries
 * I1234568 and is a driver's licence. The cases cover how a result is sorted into captured or
 * rejected, how ApplySettings replaces the accepted documents, region and region-specific subtype
 * matching, the rejected list outranking the accepted one, disabling, and removing listeners and
 * handlers.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.ID.Capture.Unified;
using Evsanix.DataCapture.ID.Data.Unified;
using Xunit;
using Native = Evsanix.DataCapture.ID;

namespace Evsanix.DataCapture.ID.Unified.Tests
{
    public class CaptureTests
    {
        [Fact]
        public void ListenersAndEventsReceiveWhatTheEngineCapturesAndRejects()
        {
            var context = new DataCaptureContext();
            // Only Netherlands passports are accepted here, so the licence result is expected to
            // be rejected with NotAcceptedDocumentType rather than ignored.
            var settings = new IdCaptureSettings
            {
                ScannerType = new SingleSideScanner(true, true, true),
                AcceptedDocuments = new List<IIdCaptureDocument> { new Passport(IdCaptureRegion.Netherlands) },
            };
            var idCapture = IdCapture.Create(context, settings);
            var listener = new RecordingListener();
            var captured = new List<IdCapturedEventArgs>();
            var rejected = new List<IdRejectedEventArgs>();
            idCapture.AddListener(listener);
            // The handler also checks that the sender of the event is the unified mode, not the
            // native engine.
            idCapture.IdCaptured += (sender, args) => { Assert.Same(idCapture, sender); captured.Add(args); };
            idCapture.IdRejected += (sender, args) => rejected.Add(args);

            NativeIds.Engine(idCapture).ProcessRecognizedId(NativeIds.Passport());
            NativeIds.Engine(idCapture).ProcessRecognizedId(NativeIds.Licence());

            Assert.Same(context, idCapture.Context);
            // The native engine must be registered among the modes of the core context that
            // DependencyRegistry pairs with this unified context.
            Assert.Contains(NativeIds.Engine(idCapture), DependencyRegistry<Core.Capture.DataCaptureContext>.Get(context).Modes);
            Assert.True(idCapture.Enabled);
            Assert.Equal("NX4821763", Assert.Single(listener.Captured).DocumentNumber);
            // Two entries are expected, one for the captured passport and one for the rejected
            // licence, each naming the unified mode.
            Assert.Equal(new[] { idCapture, idCapture }, listener.Modes);
            var (rejectedId, reason) = Assert.Single(listener.Rejected);
            Assert.Equal("I1234568", rejectedId.DocumentNumber);
            Assert.Equal(RejectionReason.NotAcceptedDocumentType, reason);
            Assert.Same(idCapture, Assert.Single(captured).IdCapture);
            Assert.Equal("JANSEN", captured[0].CapturedId.LastName);
            Assert.Equal(RejectionReason.NotAcceptedDocumentType, Assert.Single(rejected).Reason);
            Assert.Equal(IdCaptureDocumentType.DriverLicense, rejected[0].CapturedId.Document.DocumentType);
        }

        [Fact]
        public void ApplySettingsReplacesWhatTheEngineDecidesBy()
        {
            var idCapture = NativeIds.Mode(new Passport(IdCaptureRegion.Any));
            // The mode starts out accepting passports of any region; applying settings that list
            // only US driver's licences must swap what the engine decides by, so the passport
            // becomes uncaptured and the licence captured.
            idCapture.ApplySettings(new IdCaptureSettings
            {
                AcceptedDocuments = new List<IIdCaptureDocument> { new DriverLicense(IdCaptureRegion.Us) },
            });
            idCapture.Reset();

            // NativeIds.Capture is expected to give null for a result the mode does not capture.
            Assert.Null(NativeIds.Capture(idCapture, NativeIds.Passport()));
            Assert.NotNull(NativeIds.Capture(idCapture, NativeIds.Licence()));
        }

        [Theory]
        [InlineData(Native.Data.IdCaptureRegion.Netherlands, true)]
        [InlineData(Native.Data.IdCaptureRegion.Germany, false)]
        public void AnAcceptedRegionMustMatchUnlessItIsAny(Native.Data.IdCaptureRegion region, bool capturedByRegion)
        {
            var byRegion = NativeIds.Mode(new Passport(IdCaptureRegion.Netherlands));
            var anyRegion = NativeIds.Mode(new Passport(IdCaptureRegion.Any));

            // With Netherlands as the region, the Netherlands-only mode captures the passport;
            // with Germany it does not. The Any mode captures both.
            Assert.Equal(capturedByRegion, NativeIds.Capture(byRegion, NativeIds.Passport(region)) != null);
            Assert.NotNull(NativeIds.Capture(anyRegion, NativeIds.Passport(region)));
        }

        [Fact]
        public void ARegionSpecificDocumentMustHaveTheAcceptedSubtype()
        {
            var idCapture = NativeIds.Mode(new RegionSpecific(RegionSpecificSubtype.UsGreenCard));
            var greenCard = NativeIds.Passport();
            // Both fixtures are passports given a region-specific document, so only their subtype
            // differs.
            greenCard.Document = new Native.Capture.RegionSpecific(Native.Data.RegionSpecificSubtype.UsGreenCard);
            var borderCard = NativeIds.Passport();
            borderCard.Document = new Native.Capture.RegionSpecific(Native.Data.RegionSpecificSubtype.UsBorderCrossingCard);

            var captured = NativeIds.Capture(idCapture, greenCard);

            // IsRegionSpecific is true only for the subtype the document actually carries.
            Assert.True(captured.IsRegionSpecific(RegionSpecificSubtype.UsGreenCard));
            Assert.False(captured.IsRegionSpecific(RegionSpecificSubtype.UsBorderCrossingCard));
            Assert.Equal(RegionSpecificSubtype.UsGreenCard, ((RegionSpecific)captured.Document).Subtype);
            Assert.Null(NativeIds.Capture(idCapture, borderCard));
        }

        [Fact]
        public void ARejectedDocumentIsRejectedEvenWhenAccepted()
        {
            // A German passport matches both lists; it must be rejected, while a French one,
            // matched only by Any, is captured.
            var settings = new IdCaptureSettings
            {
                AcceptedDocuments = new List<IIdCaptureDocument> { new Passport(IdCaptureRegion.Any) },
                RejectedDocuments = new List<IIdCaptureDocument> { new Passport(IdCaptureRegion.Germany) },
            };
            var idCapture = IdCapture.Create(new DataCaptureContext(), settings);
            var listener = new RecordingListener();
            idCapture.AddListener(listener);

            NativeIds.Engine(idCapture).ProcessRecognizedId(NativeIds.Passport(Native.Data.IdCaptureRegion.Germany));
            NativeIds.Engine(idCapture).ProcessRecognizedId(NativeIds.Passport(Native.Data.IdCaptureRegion.France));

            Assert.Equal(IdCaptureRegion.France, Assert.Single(listener.Captured).Document.Region);
            Assert.Equal(IdCaptureRegion.Germany, Assert.Single(listener.Rejected).Id.Document.Region);
        }

        [Fact]
        public void NothingArrivesWhileDisabled()
        {
            var idCapture = NativeIds.Mode(new Passport(IdCaptureRegion.Any));
            var listener = new RecordingListener();
            int events = 0;
            idCapture.AddListener(listener);
            idCapture.IdCaptured += (sender, args) => events++;
            idCapture.IdRejected += (sender, args) => events++;

            // Disabling the unified mode must also disable the engine, checked below, so neither
            // listeners nor either event receive anything.
            idCapture.Enabled = false;
            NativeIds.Engine(idCapture).ProcessRecognizedId(NativeIds.Passport());
            NativeIds.Engine(idCapture).ProcessRecognizedId(NativeIds.Licence());

            Assert.False(NativeIds.Engine(idCapture).Enabled);
            Assert.Empty(listener.Captured);
            Assert.Empty(listener.Rejected);
            Assert.Equal(0, events);
        }

        [Fact]
        public void ARemovedListenerOrHandlerReceivesNothing()
        {
            var idCapture = NativeIds.Mode(new Passport(IdCaptureRegion.Any));
            var removed = new RecordingListener();
            var kept = new RecordingListener();
            var events = new List<string>();
            // The lambda is held in a variable so the same delegate instance can later be removed.
            EventHandler<IdCapturedEventArgs> onCaptured = (sender, args) => events.Add("removed");
            idCapture.AddListener(removed);
            idCapture.AddListener(kept);
            idCapture.IdCaptured += onCaptured;
            idCapture.IdCaptured += OnCapturedKept;
            idCapture.IdRejected += OnRejected;

            idCapture.RemoveListener(removed);
            idCapture.IdCaptured -= onCaptured;
            idCapture.IdRejected -= OnRejected;
            // Removing a listener that was never added is expected to leave the others untouched
            // and not throw.
            idCapture.RemoveListener(new RecordingListener());
            NativeIds.Engine(idCapture).ProcessRecognizedId(NativeIds.Passport());
            NativeIds.Engine(idCapture).ProcessRecognizedId(NativeIds.Licence());

            Assert.Empty(removed.Captured);
            Assert.Single(kept.Captured);
            Assert.Single(kept.Rejected);
            // Only the kept capture handler fires: the lambda and the rejection handler were
            // removed, although the kept listener still receives the rejection.
            Assert.Equal(new[] { "kept" }, events);

            // Method groups convert to delegates that compare equal by target and method, so the
            // -= on these local functions removes what += added.
            void OnCapturedKept(object sender, IdCapturedEventArgs args) => events.Add("kept");
            void OnRejected(object sender, IdRejectedEventArgs args) => events.Add("rejected");
        }

        [Fact]
        public void AModeWithoutAContextJoinsNone()
        {
            // A null context is accepted; neither the unified mode nor its engine then has a
            // context.
            var idCapture = IdCapture.Create(null, new IdCaptureSettings());

            Assert.Null(idCapture.Context);
            Assert.Null(NativeIds.Engine(idCapture).Context);
        }
    }
}
