namespace JALNEDOR.Microsoft.Domain.Entities
{
    /// <summary>
    /// Unknown is first, so an unset or default value reads as Unknown, not None.
    /// </summary>
    public enum MsTermDuration
    {
        Unknown,
        //
        // Summary:
        //     No duration.
        None,
        //
        // Summary:
        //     Term duration of one month.
        P1M,
        //
        // Summary:
        //     Term duration of one year.
        P1Y,
        //
        // Summary:
        //     Term duration of three years.
        P3Y
    }
    /// <summary>
    /// Unknonw is first, so the default value is that member; renaming it would change serialized
    /// names.
    /// </summary>
    public enum MsBillingCycle
    {
        Unknonw,
        //
        //Summary:
        //     None. Use this when purchasing, updating, or renewing products that are automatically
        //     billed on a monthly basis. Example: Microsoft Defender for Endpoint.
        None,
        //
        // Summary:
        //     Billing cycle is one-time. Use with Azure products when you are not sure of monthly
        //     bill amount.
        OneTime,
        //
        // Summary:
        //     Billing cycle is monthly. Use this when purchasing subscriptions that are billed
        //     at a monthly interval.
        Monthly,
        //
        // Summary:
        //     Billing cycle is annually. Use this when purchasing subscriptions that are billed
        //     at an annual interval.
        Annual,
        //
        // Summary:
        //     Billing cycle is biennially (term duration is two years).
        Biennial,
        //
        // Summary:
        //     Billing cycle is triennially (term duration is three years).
        Triennial
    }
}
