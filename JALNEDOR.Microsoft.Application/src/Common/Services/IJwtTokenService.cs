using System.IdentityModel.Tokens.Jwt;

namespace JALNEDOR.Microsoft.Application.Common.Services;

/// <summary>
/// Service for working with JSON Web Token
/// </summary>
public interface IJwtTokenService
{
    /// <summary>
    /// Parse <paramref name="accessToken"/>
    /// </summary>
    /// <exception cref="Exception">failed to parse <paramref name="accessToken"/></exception>
    JwtSecurityToken Parse(string accessToken);
}
