/*
 * Declares an internal class with no members, so it serializes as an empty object.
 */
using Newtonsoft.Json;

namespace FrontEndV1_4.Settings.Model
{
    class ConnectionSettings
    {
    }
}
