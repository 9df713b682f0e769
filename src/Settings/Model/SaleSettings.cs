namespace FrontEndV1_4.Settings.Model
{
    using Newtonsoft.Json;

    /// <summary>
    ///     The sale settings.
    /// </summary>
    [JsonObject(nameof(SaleSettings))]
    public class SaleSettings
    {
        /// <summary>
        ///     Gets or sets m so tax rate.
        /// </summary>
        [JsonProperty(nameof(SOTaxRate))] public decimal SOTaxRate { get; set; }

        /// <summary>
        ///     Gets or sets m change due.
        /// </summary>
        [JsonProperty(nameof(ChangeDue))] public decimal ChangeDue { get; set; }

        /// <summary>
        ///     Gets or sets mcoupon clear previous.
        /// </summary>
        [JsonProperty(nameof(CouponClearPrevious))] public bool CouponClearPrevious { get; set; }

        /// <summary>
        ///     Gets or sets mbarcode supdated.
        /// </summary>
        [JsonProperty(nameof(BarcodesUpdated))] public bool BarcodesUpdated { get; set; }

        /// <summary>
        ///     Gets or sets mspeed menu assigned.
        /// </summary>
        [JsonProperty(nameof(SpeedMenuAssigned))] public int SpeedMenuAssigned { get; set; }

        /// <summary>
        ///     Gets or sets mspeed menu id.
        /// </summary>
        [JsonProperty(nameof(SpeedMenuId))] public int SpeedMenuId { get; set; }

        /// <summary>
        ///     Gets or sets mstatus good.
        /// </summary>
        [JsonProperty(nameof(StatusGood))] public bool StatusGood { get; set; }
    }
}
