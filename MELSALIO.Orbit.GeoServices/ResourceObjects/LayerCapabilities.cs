/*
 * Layer bit flags whose bits differ from FeatureServiceCapabilities: Create is 2 here and 1 there.
 */
using System;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
  [Flags]
  public enum LayerCapabilities
  {
    Query = 1,
    Create = 2,
    Delete = 4,
    Update = 8,
    Editing = 16,
    Sync = 32
  }
}
