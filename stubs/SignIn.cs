// Stand-in for the site's sign-in: an ASP.NET AuthenticationStateProvider that signs in the user
// named in the settings (SignedInUser:Email, with the roles in SignedInUser:Roles). With no email
// configured, nobody is signed in.
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Configuration;

namespace ZENRETIA2.Client.Stubs
{
    public class ConfiguredUserAuthenticationStateProvider : AuthenticationStateProvider
    {
        private readonly IConfiguration _configuration;

        public ConfiguredUserAuthenticationStateProvider(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public override Task<AuthenticationState> GetAuthenticationStateAsync()
        {
            var email = _configuration["SignedInUser:Email"];
            var identity = new ClaimsIdentity();
            if (!string.IsNullOrEmpty(email))
            {
                var claims = new List<Claim> { new Claim(ClaimTypes.Name, email), new Claim(ClaimTypes.Email, email) };
                foreach (var role in _configuration.GetSection("SignedInUser:Roles").GetChildren())
                {
                    claims.Add(new Claim(ClaimTypes.Role, role.Value));
                }
                identity = new ClaimsIdentity(claims, "Configured");
            }
            return Task.FromResult(new AuthenticationState(new ClaimsPrincipal(identity)));
        }
    }
}
