/*
 * Holds label and report printer choices, per-size string values, a label count and a loose list
 * of item preferences as a Newtonsoft.Json data object. Keys come from nameof, so each key is the
 * property name exactly. No method here checks values or links related properties.
 */
namespace FrontEndV1_4.Settings.Model
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// A literal id, unlike the nameof ids on the sibling classes, so renaming this class does not
    /// change it.
    /// </summary>
    [JsonObject("LabelSetting")]
    public class LabelSettings
    {
        [JsonProperty(nameof(LabelPrinter))] public string LabelPrinter { get; set; }
        [JsonProperty(nameof(LabelSize))] public string LabelSize { get; set; }
        /// <summary>
        /// Absent in the JSON, this stays 0.
        /// </summary>
        [JsonProperty(nameof(LabelCount))] public int LabelCount { get; set; }
        /// <summary>
        /// For an ICollection&lt;object&gt; target, Newtonsoft builds a List&lt;object&gt;. Nested
        /// JSON objects arrive as JObject and whole numbers arrive as long, and a missing key
        /// leaves this null.
        /// </summary>
        [JsonProperty(nameof(ItemLabelPref))] public ICollection<object> ItemLabelPref { get; set; }
        /// <summary>
        /// Most Size keys have a PrinterSize key with the same suffix. Size2_20x0_50noBarcode,
        /// Size2_20x0_50LargeFont and Size3_00x1_00 have none, and nothing here pairs the two sets.
        /// </summary>
        [JsonProperty(nameof(Size2_25x1_37))] public string Size2_25x1_37 { get; set; }
        [JsonProperty(nameof(Size2_20x0_50))] public string Size2_20x0_50 { get; set; }
        [JsonProperty(nameof(Size2_20x0_50noBarcode))] public string Size2_20x0_50noBarcode { get; set; }
        [JsonProperty(nameof(Size2_25x1_25))] public string Size2_25x1_25 { get; set; }
        [JsonProperty(nameof(Size2_20x0_50LargeFont))] public string Size2_20x0_50LargeFont { get; set; }
        [JsonProperty(nameof(ReportPrinter))] public string ReportPrinter { get; set; }
        [JsonProperty(nameof(Size1_19x1_00_2Across))] public string Size1_19x1_00_2Across { get; set; }
        [JsonProperty(nameof(PrinterSize2_25x1_37))] public string PrinterSize2_25x1_37 { get; set; }
        [JsonProperty(nameof(PrinterSize2_20x0_50))] public string PrinterSize2_20x0_50 { get; set; }
        [JsonProperty(nameof(PrinterSize2_25x1_25))] public string PrinterSize2_25x1_25 { get; set; }
        [JsonProperty(nameof(PrinterSize1_19x1_00_2Across))] public string PrinterSize1_19x1_00_2Across { get; set; }
        [JsonProperty(nameof(PrinterSize1_25x1_00))] public string PrinterSize1_25x1_00 { get; set; }
        [JsonProperty(nameof(PrinterSize1_20x0_85))] public string PrinterSize1_20x0_85 { get; set; }
        [JsonProperty(nameof(Size1_25x1_00))] public string Size1_25x1_00 { get; set; }
        [JsonProperty(nameof(Size1_20x0_85))] public string Size1_20x0_85 { get; set; }
        [JsonProperty(nameof(Size3_00x1_00))] public string Size3_00x1_00 { get; set; }
        [JsonProperty(nameof(PrintStorePrice))] public bool PrintStorePrice { get; set; }
        [JsonProperty(nameof(Avery5160))] public string Avery5160 { get; set; }
    }
}
