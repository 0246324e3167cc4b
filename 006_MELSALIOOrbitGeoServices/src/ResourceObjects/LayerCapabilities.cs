using System;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
  [Flags]
  public enum LayerCapabilities
  {
    /// <summary>
    /// Order differs from FeatureServiceCapabilities, so a numeric cast between the two mismatches
    /// members.
    /// </summary>
    Query,
    Create,
    Delete,
    Update,
    Editing,
    Sync
  }
}
