using System.IdentityModel.Tokens.Jwt;

namespace JALNEDOR.Microsoft.Application.Common.Extensions;

public static class JwtSecurityTokenExtensions
{
    public static bool TryGetUserId(this JwtSecurityToken token, out string userId)
    {
        var subClaim = token.Claims.FirstOrDefault(claim => claim.Type == "sub");

        if (subClaim == null || string.IsNullOrEmpty(subClaim.Value))
        {
            userId = "";
            return false;
        }

        userId = subClaim.Value;
        return true;
    }

    public static bool TryGetExpirationTime(this JwtSecurityToken token, out DateTime? expirationTime)
    {
        var expClaim = token.Claims.FirstOrDefault(claim => claim.Type == "exp");

        if (expClaim == null || string.IsNullOrEmpty(expClaim.Value))
        {
            expirationTime = null;
            return false;
        }

        var result = int.Parse(expClaim.Value);
        expirationTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(result);
        return true;
    }
}
