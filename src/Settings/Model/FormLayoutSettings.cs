namespace FrontEndV1_4.Settings.Model
{
    using Newtonsoft.Json;

    [JsonObject(nameof(FormLayoutSettings))]
    public class FormLayoutSettings
    {
        /// <summary>
        ///     Gets or sets m so edit.
        /// </summary>
        [JsonProperty(nameof(SoEdit))]
        public object SoEdit { get; set; }

        /// <summary>
        ///     Gets or sets mso list.
        /// </summary>
        [JsonProperty(nameof(SOList))]
        public object SOList { get; set; }

        /// <summary>
        ///     Gets or sets mso create.
        /// </summary>
        [JsonProperty(nameof(SoCreate))]
        public object SoCreate { get; set; }

        /// <summary>
        ///     Gets or sets m inv list simple.
        /// </summary>
        [JsonProperty(nameof(InvListSimple))]
        public object InvListSimple { get; set; }

        /// <summary>
        ///     Gets or sets mavg sales trans.
        /// </summary>
        [JsonProperty(nameof(AvgSalesTrans))]
        public object AvgSalesTrans { get; set; }

        /// <summary>
        ///     Gets or sets m receive edit.
        /// </summary>
        [JsonProperty(nameof(ReceiveEdit))]
        public object ReceiveEdit { get; set; }

        /// <summary>
        ///     Gets or sets m transfer list.
        /// </summary>
        [JsonProperty(nameof(TransferList))]
        public object TransferList { get; set; }
    }
}
