using System.IdentityModel.Tokens.Jwt;

namespace JALNEDOR.Microsoft.Application.Common.Services;

/// <inheritdoc cref="IJwtTokenService"/>
public class JwtTokenService : IJwtTokenService
{
    /// <inheritdoc/>
    public JwtSecurityToken Parse(string accessToken)
    {
        var jwttoken = accessToken;

        var tokenHandler = new JwtSecurityTokenHandler();
        var tokenParsed = tokenHandler.ReadToken(jwttoken);
        if (tokenParsed is not JwtSecurityToken tokenS)
            throw new Exception("Failed to pass to JwtToken");

        return tokenS;
    }
}
