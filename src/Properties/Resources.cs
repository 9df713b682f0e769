// The program's resources: the embedded schema script, the factory pivot layouts (empty: the grid keeps its
// own layout) and the images, which are not among the sources and are drawn as small blank placeholders.
using System.Drawing;
using System.IO;
using System.Resources;

namespace FrontEndV1_4.Properties
{
    /// <summary>
    /// Static accessors for embedded data and images. Every property builds a new object on each
    /// read rather than returning a cached one.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The manifest resource name looked up in the assembly. It must match the name under which
        /// the script is embedded, character for character, or StoreMasterPOS throws.
        /// </summary>
        internal const string SchemaScriptName = "WindowsApplication2.Resources.StoreMasterPOS.sql";

        /// <summary>
        /// Reads the whole embedded script as text on every access, so each use opens and reads the
        /// resource stream again.
        /// </summary>
        internal static string StoreMasterPOS
        {
            get
            {
                using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream(SchemaScriptName))
                {
                    // A missing resource surfaces as MissingManifestResourceException naming the
                    // resource, rather than as a failure inside the reader.
                    if (s == null) throw new MissingManifestResourceException(SchemaScriptName);
                    // StreamReader built from a stream detects a byte-order mark and otherwise
                    // reads UTF-8.
                    using (var r = new StreamReader(s)) return r.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Each call creates a new 16x16 Bitmap. The caller receives its own instance, which holds
        /// a GDI handle until it is disposed.
        /// </summary>
        private static Bitmap Blank() => new Bitmap(16, 16);

        /// <summary>
        /// Each read returns a new zero-length array, so code that loads a pivot layout from these
        /// properties must accept zero bytes.
        /// </summary>
        internal static byte[] AvgPer_byDepartment => new byte[0];
        internal static byte[] AvgPer_byUser => new byte[0];
        internal static byte[] AvgPer_byVendor => new byte[0];
        internal static byte[] AvgPer_byYear => new byte[0];

        /// <summary>
        /// Every image property from here down calls Blank(), so each read yields a separate 16x16
        /// bitmap. Two reads of the same property never return the same instance, and every button
        /// or menu item using these gets an image of that size.
        /// </summary>
        internal static Bitmap CLEAR => Blank();
        internal static Bitmap CheckBook => Blank();
        internal static Bitmap DaldaRixwText => Blank();
        internal static Bitmap OK => Blank();
        internal static Bitmap Sign => Blank();
        internal static Bitmap american_express_logo_5 => Blank();
        internal static Bitmap arrow_left => Blank();
        internal static Bitmap arrow_u_turn => Blank();
        internal static Bitmap box_into => Blank();
        internal static Bitmap calendar_clock => Blank();
        internal static Bitmap cash_register => Blank();
        internal static Bitmap cash_register_view => Blank();
        internal static Bitmap chart_spline => Blank();
        internal static Bitmap check => Blank();
        internal static Bitmap credit_card2 => Blank();
        internal static Bitmap credit_cards => Blank();
        internal static Bitmap credit_cards_gift => Blank();
        internal static Bitmap cut => Blank();
        internal static Bitmap data_scroll => Blank();
        internal static Bitmap delete => Blank();
        internal static Bitmap discover_logo_1 => Blank();
        internal static Bitmap document_gear => Blank();
        internal static Bitmap door_exit => Blank();
        internal static Bitmap gearwheels => Blank();
        internal static Bitmap gift => Blank();
        internal static Bitmap hand_truck_box => Blank();
        internal static Bitmap hand_truck_box_view => Blank();
        internal static Bitmap information => Blank();
        internal static Bitmap inventory => Blank();
        internal static Bitmap led_green__2_ => Blank();
        internal static Bitmap led_red__2_ => Blank();
        internal static Bitmap led_yellow__3_ => Blank();
        internal static Bitmap list_style_numbered => Blank();
        internal static Bitmap list_style_numbered_delete => Blank();
        internal static Bitmap lock_open => Blank();
        internal static Bitmap log_out => Blank();
        internal static Bitmap mail_exchange => Blank();
        internal static Bitmap mail_forward => Blank();
        internal static Bitmap mastercard_logo_8 => Blank();
        internal static Bitmap money2 => Blank();
        internal static Bitmap money_bill_cut => Blank();
        internal static Bitmap objects_exchange => Blank();
        internal static Bitmap platform_truck_box => Blank();
        internal static Bitmap please => Blank();
        internal static Bitmap powered_by_google_on_white => Blank();
        internal static Bitmap purchase_order => Blank();
        internal static Bitmap purchase_order_checkbox_checked => Blank();
        internal static Bitmap purchase_order_view => Blank();
        internal static Bitmap shelf_full => Blank();
        internal static Bitmap speech_balloon_question => Blank();
        internal static Bitmap sum => Blank();
        internal static Bitmap transfer_defective => Blank();
        internal static Bitmap users4 => Blank();
        internal static Bitmap visa_logo_7 => Blank();
        internal static Bitmap window_close => Blank();
        internal static Bitmap window_earth => Blank();
        internal static Bitmap window_size => Blank();
        internal static Bitmap workplace => Blank();
        internal static Bitmap wrench => Blank();
        internal static Bitmap wrench_view => Blank();
        internal static Bitmap xout => Blank();
        internal static Bitmap zout => Blank();
    }
}
