using System;
using System.IO;
using System.Reactive.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using Akavache;
using MELSALIO.Geospatial.Desktop.Auth;
using MELSALIO.Geospatial.UserAgent.Sdk.Faults;

namespace MELSALIO.Orbit.UserAgent
{
	
	/// <summary>
	/// Keeps sign-in settings in the secure blob cache under four fixed keys; the tenancy service
	/// address comes from an optional settings file read once at construction.
	/// </summary>
	internal class AuthenticationSettingsStorage : IAuthenticationSettingsStorage
	{
		private const string OrganizationName = "OrganizationName";
		private const string LastConnection = "LastConnection";
		private const string RefreshToken = "RefreshToken";
		private const string UserKey = "User";
		
		private readonly ISecureBlobCache _blobCache;
		private ConfigContract _customConfig;

		/// <summary>
		/// Initializes a new instance of the <see cref="AuthenticationSettingsStorage"/> class.
		/// </summary>
		/// <param name="blobCache">The BLOB cache.</param>
		public AuthenticationSettingsStorage(ISecureBlobCache blobCache)
		{
			_blobCache = blobCache;

			var configFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "orbit.tenancy.config");
			// When the file is absent, _customConfig stays null and GetTenancyServiceUri falls
			// back to the default address.
			if (File.Exists(configFile))
			{
				// Any read or deserialization failure is swallowed, so a malformed file has the
				// same effect as a missing one and never stops construction.
				try
				{
					using (var fs = new FileStream(configFile, FileMode.Open))
					{
						// Default quotas limit the size of what the reader will accept from the
						// file.
						var quotas = new XmlDictionaryReaderQuotas();
						var reader = XmlDictionaryReader.CreateTextReader(fs, quotas);
						var serializer = new DataContractSerializer(typeof(ConfigContract));
						_customConfig = (ConfigContract)serializer.ReadObject(reader);
					}
				}
				catch
				{

				}
			}
		}
		
		/// <summary>
		/// Gets the organization name.
		/// </summary>
		/// <returns></returns>
		public async Task<string> GetOrganizationNameAsync()
		{
			// An empty string is returned when no organization name has been stored yet.
			return await _blobCache.GetOrCreateObject(OrganizationName, () => "");
		}

		/// <summary>
		/// Sets the organization name.
		/// </summary>
		/// <param name="organizationName">Name of the organization.</param>
		public async Task SetOrganizationNameAsync(string organizationName)
		{
			await _blobCache.InsertObject(OrganizationName, organizationName);
		}

		/// <summary>
		/// Gets the last connection.
		/// </summary>
		/// <returns></returns>
		public async Task<string> GetLastConnectionAsync()
		{
			return await _blobCache.GetOrCreateObject(LastConnection, () => "");
		}

		/// <summary>
		/// Sets the last connection.
		/// </summary>
		/// <param name="lastConnection">The last connection.</param>
		public async Task SetLastConnectionAsync(string lastConnection)
		{
			await _blobCache.InsertObject(LastConnection, lastConnection);
		}

		/// <summary>
		/// Gets the refresh token.
		/// </summary>
		/// <returns></returns>
		public async Task<string> GetRefreshTokenAsync()
		{
			return await _blobCache.GetOrCreateObject(RefreshToken, () => "");
		}

		/// <summary>
		/// Sets the refresh token.
		/// </summary>
		/// <param name="refreshToken">The refresh token.</param>
		public async Task SetRefreshTokenAsync(string refreshToken)
		{
			await _blobCache.InsertObject(RefreshToken, refreshToken);
		}

		/// <summary>
		/// Gets the user.
		/// </summary>
		/// <returns></returns>
		public async Task<User> GetUserAsync()
		{
			// Returns null when no user has been stored, so callers must handle a missing user.
			return await _blobCache.GetOrCreateObject<User>(UserKey, () => null);
		}

		/// <summary>
		/// Sets the user.
		/// </summary>
		/// <param name="user">The user.</param>
		public async Task SetUserAsync(User user)
		{
			await _blobCache.InsertObject(UserKey, user);
		}

		public Task<string> GetTenancyServiceUri()
		{
			// A file whose TenancyServiceUrl element is absent also yields the default, because
			// the member deserializes as null.
			return Task.FromResult(_customConfig?.TenancyServiceUrl ?? "https://tenancy.vendor.example");
		}

		public Task SetTenancyServiceUri(string tenancyUri)
		{
			// The tenancy address is never stored, so this completes without effect.
			return Task.FromResult(0);
		}
	}
}
