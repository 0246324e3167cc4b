namespace MELSALIO.Geospatial.Client.Auth.Contracts
{
    /// <summary>
    /// The signed-in user as the user agent describes it (read from its JSON).
    /// </summary>
    public class User
    {
        public string UserId { get; set; }
    }
}
