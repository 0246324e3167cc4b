/*
 * Abstract base for tile packages whose link ID is the package Guid as text.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
    public abstract class TilePackageResource : HypermediaResource
    {
        public override string LinkId
        {
            get { return ID.ToString(); }
        }

        public Guid ID { get; set; }
        public DateTime? ActivatedOn { get; set; }
    }
}
