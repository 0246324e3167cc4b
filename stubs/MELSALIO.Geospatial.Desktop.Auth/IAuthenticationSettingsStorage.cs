// Sign-in stand-in: where the sign-in keeps its settings and the signed-in user.
using System.Threading.Tasks;

namespace MELSALIO.Geospatial.Desktop.Auth
{
    public interface IAuthenticationSettingsStorage
    {
        Task<string> GetOrganizationNameAsync();
        Task SetOrganizationNameAsync(string organizationName);
        Task<string> GetLastConnectionAsync();
        Task SetLastConnectionAsync(string lastConnection);
        Task<string> GetRefreshTokenAsync();
        Task SetRefreshTokenAsync(string refreshToken);
        Task<User> GetUserAsync();
        Task SetUserAsync(User user);
        Task<string> GetTenancyServiceUri();
        Task SetTenancyServiceUri(string tenancyUri);
    }
}
