using System.IdentityModel.Tokens.Jwt;

namespace JALNEDOR.Microsoft.Application.Common.Services;

public interface IJwtTokenService
{
    JwtSecurityToken Parse(string accessToken);
}
