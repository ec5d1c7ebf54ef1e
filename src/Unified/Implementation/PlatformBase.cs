/*
 * Empty abstract base deriving from Java.Lang.Object that adds no members.
 */
using System;

namespace Evsanix.DataCapture.ID.Unified.Implementation
{
    internal abstract class PlatformBase : Java.Lang.Object
    {
    }
}
