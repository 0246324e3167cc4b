/*
 * Wraps one task to be created, together with its task type and the map feature it came from, for
 * display and selection. DisplayName builds a label from the task's properties, falling back to
 * the feature's identifiers, and appends the creation status. Setting Status therefore also raises
 * a change for DisplayName, so bound views refresh the label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;
using MELSALIO.Orbit.ArcGisTools.Annotations;
using MELSALIO.Orbit.ArcGisTools.Extensions;
using MELSALIO.Orbit.TaskServices;

namespace MELSALIO.Orbit.ArcGisTools.CreateTasks
{
    internal class TaskViewModel : INotifyPropertyChanged
    {
        private bool _isSelected;
        private TaskCreationStatus _status;

        public TaskTypeResource TaskType { get; set; }

        public TaskResource Task { get; set; }

        public IFeature Feature {get;set;}

        public TaskCreationStatus Status
        {
            get => _status;
            set
            {
                _status = value;
                OnPropertyChanged(nameof(Status));
                // The label includes the status suffix, so it must be re-read whenever the status
                // changes.
                OnPropertyChanged(nameof(DisplayName));
            }
        }

        public string DisplayName
        {
            get
            {
                // Property values are converted to strings before the name is calculated.
                var name = TaskDisplayName.CalculateDisplayName(AsStrStr(Task.Properties), TaskType, TaskType.ValidValues);
                // When the task yields no name, the feature's FACILITYID is used, or its object ID
                // if that is empty.
                if (string.IsNullOrEmpty(name) && Feature != null)
                {
                    var facilityId = Feature.GetValue("FACILITYID", string.Empty);
                    if (!string.IsNullOrEmpty(facilityId))
                    {
                        name = string.Format("FacilityID: {0}", facilityId);
                    }
                    else
                    {
                        name = string.Format("ObjectID: {0}", Feature.GetOid());
                    }
                }

                // Non-None statuses are appended, for example "FacilityID: 42 [Created]".
                if (Status != TaskCreationStatus.None)
                    name += string.Format(" [{0}]", Status);

                return name;
            }
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                OnPropertyChanged(nameof(IsSelected));
            }
        }

        /// <summary>
        /// Nulls become empty strings, and keys compare case-insensitively. Two keys that differ
        /// only in case make ToDictionary throw.
        /// </summary>
        private static Dictionary<string, string> AsStrStr(Dictionary<string, object> strobj)
        {
            return strobj.ToDictionary(x => x.Key, x => x.Value == null ? string.Empty : x.Value.ToString(), StringComparer.CurrentCultureIgnoreCase);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
