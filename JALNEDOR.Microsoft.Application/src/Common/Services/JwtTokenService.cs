/*
 * Decodes an access token string into a JwtSecurityToken without checking its signature or
 * lifetime.
 */
using JALNEDOR.Microsoft.Application.Common.Exceptions.CustomExceptions;
using System.IdentityModel.Tokens.Jwt;

namespace JALNEDOR.Microsoft.Application.Common.Services;

/// <inheritdoc cref="IJwtTokenService"/>
public class JwtTokenService : IJwtTokenService
{
    /// <inheritdoc/>
    public JwtSecurityToken Parse(string accessToken)
    {
        // Empty or null input gives null, not an exception, so callers must check.
        if (string.IsNullOrEmpty(accessToken))
            return null;

        var handler = new JwtSecurityTokenHandler();
        JwtSecurityToken jwtSecurityToken = handler.ReadJwtToken(accessToken);

        if (jwtSecurityToken == null)
            throw new ParseException("Invalid jwt token.");

        return jwtSecurityToken;
    }
}
