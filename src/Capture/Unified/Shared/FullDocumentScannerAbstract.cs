/*
 * Empty base type that marks full-document scanners as ID capture scanners.
 */
namespace Evsanix.DataCapture.ID.Capture.Unified.Shared;

internal abstract class FullDocumentScannerAbstract : IIdCaptureScanner
{
}
