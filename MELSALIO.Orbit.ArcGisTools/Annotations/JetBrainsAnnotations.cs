using System;

#pragma warning disable 1591

namespace MELSALIO.Orbit.ArcGisTools.Annotations
{
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Default combines three flags, value 1|2|4 = 7.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
        
        Access = 1,
        
        Assign = 1 << 1,
        
        InstantiatedWithFixedConstructorSignature = 1 << 2,
        
        /// <summary>
        /// Not in Default; must be requested explicitly.
        /// </summary>
        InstantiatedNoFixedConstructorSignature = 1 << 3,
    }

    [Flags]
    public enum ImplicitUseTargetFlags
    {
        Default = Itself,
        Itself = 1,
        Members = 1 << 1,
        /// <summary>
        /// WithMembers = 1|2 = 3, covering the type and its members.
        /// </summary>
        WithMembers = Itself | Members
    }

    /// <summary>
    /// The marked value is never null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
                    AttributeTargets.Delegate | AttributeTargets.Field | AttributeTargets.Event)]
    public sealed class NotNullAttribute : Attribute
    {
    }

    /// <summary>
    /// The marked method raises INotifyPropertyChanged.PropertyChanged for the property named by its
    /// argument.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}

namespace MELSALIO.Geospatial.WindowsPresentation.Properties
{
    /// <summary>
    /// The delegate passed to the marked parameter is invoked before the method returns and not kept.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class InstantHandleAttribute : Attribute
    {
    }
}

#pragma warning restore 1591
