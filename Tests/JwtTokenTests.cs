/*
 * Tests the token service against tokens built here. The user id comes from a base64 JSON identity
 * in the name-identifier claim, joined as userid@tenantid. The reads return false rather than
 * throw when a part is missing.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;
using JALNEDOR.Microsoft.Application.Common.Extensions;
using JALNEDOR.Microsoft.Application.Common.Services;
using Xunit;

namespace JALNEDOR.Microsoft.Tests;

public class JwtTokenTests
{
    private readonly IJwtTokenService _service = new JwtTokenService();

    /// <summary>
    /// Writes an unsigned token whose only custom claim is the base64 UTF-8 of the given JSON; a
    /// null expiry leaves the exp claim out.
    /// </summary>
    private static string Token(string identityJson, DateTime? expires)
    {
        var identity = Convert.ToBase64String(Encoding.UTF8.GetBytes(identityJson));
        var token = new JwtSecurityToken(claims: [new Claim(ClaimTypes.NameIdentifier, identity)], expires: expires);
        return new JwtSecurityTokenHandler().WriteToken(token);
    }

    [Fact]
    public void Parse_gives_user_id_and_expiration_time()
    {
        // A whole-second UTC time is used because the exp claim keeps only seconds, so the time
        // read back can equal it exactly.
        var expires = new DateTime(2030, 5, 1, 12, 30, 0, DateTimeKind.Utc);

        var token = _service.Parse(Token("{\"userid\":\"u1\",\"tenantid\":\"t1\"}", expires));

        Assert.True(token.TryGetUserId(out var userId));
        Assert.Equal("u1@t1", userId);
        Assert.True(token.TryGetExpirationTime(out var expirationTime));
        Assert.Equal(expires, expirationTime);
    }

    [Fact]
    public void Parse_and_reads_fail_on_missing_or_malformed_parts()
    {
        Assert.Null(_service.Parse(""));
        Assert.ThrowsAny<ArgumentException>(() => _service.Parse("not-a-token"));

        var withoutTenant = _service.Parse(Token("{\"userid\":\"u1\"}", null));
        Assert.False(withoutTenant.TryGetUserId(out var userId));
        Assert.Null(userId);
        Assert.False(withoutTenant.TryGetExpirationTime(out var expirationTime));
        Assert.Null(expirationTime);
    }
}
