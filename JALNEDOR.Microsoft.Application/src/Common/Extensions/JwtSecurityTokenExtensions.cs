/*
 * Reads two values from an already parsed JWT without validating it: a user identifier decoded
 * from the name-identifier claim, and the expiry time from the exp claim. Both return false and
 * leave the out value null on missing or malformed input.
 */
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Text;

namespace JALNEDOR.Microsoft.Application.Common.Extensions
{
    public static class JwtSecurityTokenExtensions
    {
        public static bool TryGetUserId(this JwtSecurityToken token, out string userId)
        {
            userId = null;

            if (token == null)
                return false;

            // Only the first matching claim is used if the token carries several.
            string claim = token.Claims.Where(c => c.Type == ClaimTypes.NameIdentifier).Select(c => c.Value).FirstOrDefault();

            if (string.IsNullOrEmpty(claim))
                return false;

            try
            {
                // The claim must be Base64 of a JSON object with userid and tenantid fields, e.g.
                // {"userid":"u1","tenantid":"t1"} gives "u1@t1".
                claim = Encoding.UTF8.GetString(Convert.FromBase64String(claim));
                dynamic identity = JsonConvert.DeserializeObject(claim);

                if (identity is null || identity.userid == null || identity.tenantid == null)
                    return false;

                userId = $"{identity.userid}@{identity.tenantid}";
            }
            catch (Exception ex) when (ex is FormatException or JsonException or RuntimeBinderException)
            {
                // Handles bad Base64, bad JSON, and member access on a JSON value that is not an
                // object; other exceptions still propagate.
                return false;
            }

            return true;
        }

        public static bool TryGetExpirationTime(this JwtSecurityToken token, out DateTime? expirationTime)
        {
            expirationTime = null;

            if (token == null)
                return false;

            if (token.Claims == null)
                return false;

            string claim = token.Claims.Where(c => c.Type == JwtRegisteredClaimNames.Exp).Select(c => c.Value).FirstOrDefault();

            if (string.IsNullOrEmpty(claim))
                return false;

            if (!long.TryParse(claim, out long seconds))
                return false;

            // exp counts seconds since the Unix epoch; the resulting DateTime holds UTC clock time
            // with Unspecified kind.
            DateTimeOffset timeOffset = DateTimeOffset.UnixEpoch.AddSeconds(seconds);
            expirationTime = timeOffset.DateTime;

            return true;
        }
    }
}
