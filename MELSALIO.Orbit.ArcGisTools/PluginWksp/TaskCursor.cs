/*
 * Serves task resources as rows of an ArcGIS plug-in cursor. The constructor can filter the tasks
 * by object id and then moves to the first one. The host reads the current task through QueryShape
 * for its point and QueryValues for its attributes, and NextRecord moves on until IsFinished.
 * Known field names take fixed task members. Other fields read the task's property bag: names are
 * remapped through PropertyNameMapping, valid-value codes are decoded into descriptions, and
 * results are converted to the field's type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Common.Logging;
using EnsureThat;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using MELSALIO.Orbit.ArcGisTools.Extensions;
using MELSALIO.Orbit.TaskServices;

namespace MELSALIO.Orbit.ArcGisTools.PluginWksp
{
	internal sealed class TaskCursor : IPlugInCursorHelper
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		private bool _isFinished;

		/// <summary>
		/// Shared position of the cursor; QueryShape and QueryValues both read _tasks.Current, so
		/// they describe whichever task NextRecord last reached.
		/// </summary>
		private readonly IEnumerator<TaskResource> _tasks;
		private readonly TaskTypeResource _taskType;
		/// <summary>
		/// Indexed by field position; an entry of -1 makes QueryValues leave that field untouched,
		/// and a null map fills every field.
		/// </summary>
		private readonly int[] _fieldMap;

		public TaskCursor(IEnumerable<TaskResource> tasks, TaskTypeResource taskType)
			: this(tasks,taskType,null,null)
		{
		}

		public TaskCursor(IEnumerable<TaskResource> tasks, TaskTypeResource taskType, HashSet<int> objectIds, int[] fieldMap)
		{
			_taskType = taskType;
			DecodeValidValues = true;
			_fieldMap = fieldMap;

			if (objectIds != null && objectIds.Any())
			{
				// Tasks with EntityObjectID 0 pass the filter whatever ids are requested; other
				// ids are cast to int before the set lookup.
				_tasks = tasks.Where(x => objectIds.Contains((int) x.EntityObjectID) || x.EntityObjectID == 0L).GetEnumerator();
			}
			else
				_tasks = tasks.GetEnumerator();

			// Positions on the first task, so an empty sequence makes the constructor itself throw
			// the end-of-cursor exception.
			NextRecord();
		}

		public bool DecodeValidValues { get; set; }

		#region Implementation of IPlugInCursorHelper
		public bool IsFinished()
		{
			return _isFinished;
		}

		public void NextRecord()
		{
			if (_isFinished)
				return;

			// End of data is signalled by setting the flag and then throwing a COMException with
			// E_FAIL; any later call returns early without throwing.
			_isFinished = !_tasks.MoveNext();
			if (_isFinished)
				throw new COMException("End of cursor", HRESULT.E_FAIL);
		}

		public void QueryShape(IGeometry geometry)
		{
			if (geometry != null)
			{
				try
				{
					var task = _tasks.Current;

					if (task.HasGpsLocation())
					{
                        var location = task.Location.Gps;
						var point = (IPoint) geometry;
						// Longitude goes to X and latitude to Y; a missing coordinate becomes 0.0.
						point.PutCoords(location.Lng ?? 0.0, location.Lat ?? 0.0);
					}
                    else
                    {	
						geometry.SetEmpty();
					}

				}
				catch (Exception ex)
				{
					Log.ErrorFormat("Error creating shape", ex);
					geometry.SetEmpty();
				}
			}
		}

		public int QueryValues(IRowBuffer row)
		{
		    var task = _tasks.Current;
			if (task != null)
			{
				for (var i = 0; i < row.Fields.FieldCount; i++)
				{
					if (_fieldMap == null || _fieldMap[i] != -1)
					{
						var field = row.Fields.Field[i];

						try
						{
							object value = DBNull.Value;
							switch (field.Name)
							{
								case "OBJECTID":
								case "SHAPE":
									// Here continue moves on to the next field without calling
									// set_Value, so these two fields keep whatever the host put in
									// the buffer.
									continue;
								case "TASKID":
									value = task.ID.AsEsriGuid();
									break;
								case "DISPLAYNAME":
									value = task.DisplayName;
									break;
								case "STATUS":
									// The "F" format writes the enum member name, with flag names
									// comma-joined, instead of its number.
									value = task.Status.ToString("F");
									break;
								case "ATTACHMENTS":

									var link = task.Links.FirstOrDefault(l => l.Rel == "AttachmentViewer");
									if (link == null)
										break;

									value = link.HRef;
									break;
								case "COMPLETIONDATE":
									if (task.CompletionDate != null)
										value = task.CompletionDate.Value.ToLocalTime();
									break;
								case "DUEDATE":
									if (task.DueDate != null)
										value = task.DueDate.Value.ToLocalTime();
									break;
								case "CREATEDDATE":
									value = task.CreatedDate.ToLocalTime();
									break;
								case "OWNER":
									if (task.Owner != null)
									{
										var owner = InspectorLookup.Get(task.Owner.Value);
										if (owner != null)
											value = owner.DisplayName;
										else
											value = task.Owner.Value.ToString("B");
									}
									break;
								case "LOCATION_GLOBALID":
									if (task.Location != null && task.Location.GlobalID != null)
										value = task.Location.GlobalID.AsEsriGuid();
									break;
								default:
									var propertyName = GetPropertyName(field);
									var taskProperty = task.Properties.FirstOrDefault(p => p.Key.Equals(propertyName, StringComparison.CurrentCultureIgnoreCase));
									// A missing property or one whose value prints as empty text
									// leaves the field as DBNull.
									if (taskProperty.Value != null && !string.IsNullOrEmpty(taskProperty.Value.ToString()))
									{
										object val = taskProperty.Value;
										if (DecodeValidValues && _taskType != null)
										{
											var taskTypeProperty = _taskType.Properties.FirstOrDefault(p => p.Name.Equals(propertyName, StringComparison.CurrentCultureIgnoreCase));
											if (taskTypeProperty != null && taskTypeProperty.Type == PropertyType.ValidValues)
											{
												var validValue = _taskType.GetValidValueForTaskProperty(taskTypeProperty as ValidValuesTaskTypePropertyResource);
												// Codes are matched by their string form, so a
												// stored 3 matches the key "3"; an unmatched code
												// passes through unchanged.
												if (validValue != null && validValue.Values.TryGetValue(val.ToString(), out string description))
													val = description;
											}
										}

										var newValue = ConvertValue(val, field.Type);
										// A null result, which comes from a field type
										// ConvertValue does not handle, also leaves DBNull.
										if (newValue != null)
											value = newValue;
									}

									break;

							}
							row.set_Value(i, value);
						}
						catch (Exception ex)
						{
							// A failure affects only this field: it is left unset and the loop
							// goes on to the next field.
							Log.WarnFormat("Error writing field: {0}", ex, field.Name);
						}
					}
				}
			}

			// The returned value becomes the row's object id; -1 when there is no current task.
			return task != null ? (int) task.EntityObjectID : -1;
		}
		#endregion

		private IInspectorLookup _inspectorLookup;
		public IInspectorLookup InspectorLookup
		{
			// Created on first use unless a lookup was assigned beforehand.
			get => _inspectorLookup ?? (_inspectorLookup = new InspectorLookup());
			set => _inspectorLookup = value;
		}

		public string GetPropertyName(IField field)
		{
			Ensure.That(field, nameof(field)).IsNotNull();
			// A field name without a mapping entry is used as the property name itself.
			if (PropertyNameMapping == null || !PropertyNameMapping.TryGetValue(field.Name, out var propertyName))
				propertyName = field.Name;
			return propertyName;
		}

		public IDictionary<string, string> PropertyNameMapping { get; set; }

		private object ConvertValue(object value, esriFieldType type)
		{
			object output = null;
			if (value != null)
			{
				// Example: "42" for an integer field gives 42; a conversion error propagates to
				// the per-field catch in QueryValues, and an unlisted field type gives null.
				switch (type)
				{
					case esriFieldType.esriFieldTypeInteger:
						output = Convert.ToInt32(value);
						break;
					case esriFieldType.esriFieldTypeDouble:
						output = Convert.ToDouble(value);
						break;
					case esriFieldType.esriFieldTypeSmallInteger:
						output = Convert.ToInt16(value);
						break;
					case esriFieldType.esriFieldTypeDate:
						output = Convert.ToDateTime(value).ToLocalTime();
						break;
					case esriFieldType.esriFieldTypeString:
						output = Convert.ToString(value);
						break;
					case esriFieldType.esriFieldTypeGUID:
						output = new Guid(value.ToString());
						break;
				}
			}

			return output;
		}
	}
}
