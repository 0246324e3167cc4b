using System;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
  // https://developers.arcgis.com/rest/services-reference/feature-service.htm

  [Flags]
  public enum FeatureServiceCapabilities
  {
    /// <summary>
    /// No EnumMember values here, so text conversion uses the member names.
    /// </summary>
    Create,
    Delete,
    Query,
    Update,
    Sync,
    Uploads,
    Editing
  }
}
