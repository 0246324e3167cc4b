namespace TinyIoC
{
    /// <summary>
    /// Defines behaviour when resolving a named object but the name is not found
    /// </summary>
    public enum NamedResolutionFailureActions
    {
        /// <summary>
        /// Attempt to resolve the type, using an unnamed resolution
        /// </summary>
        AttemptUnnamedResolution,

        /// <summary>
        /// Throw an exception.
        /// </summary>
        Fail,
    }

    /// <summary>
    /// What the container does when a requested type was never registered.
    /// </summary>
    public enum UnregisteredResolutionActions
    {
        /// <summary>
        /// Attempt to resolve type, even if the type isn't registered.
        /// 
        /// Registered types/options will always take precedence.
        /// </summary>
        AttemptResolve,

        /// <summary>
        /// Fail resolution if type not explicitly registered
        /// </summary>
        Fail,

        /// <summary>
        /// Attempt to resolve unregistered type if requested type is generic
        /// and no registration exists for the specific generic parameters used.
        /// 
        /// Registered types/options will always take precedence.
        /// </summary>
        GenericsOnly
    }
}
