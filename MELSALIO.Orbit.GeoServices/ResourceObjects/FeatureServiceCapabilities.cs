/*
 * Bit-flag service capabilities. Each member is a distinct power of two, so Create|Query gives 5.
 */
using System;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
  // https://developers.arcgis.com/rest/services-reference/feature-service.htm

  [Flags]
  public enum FeatureServiceCapabilities
  {
    Create = 1,
    Delete = 2,
    Query = 4,
    Update = 8,
    Sync = 16,
    Uploads = 32,
    Editing = 64
  }
}
