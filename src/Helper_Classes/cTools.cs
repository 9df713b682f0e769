/*
 * Declares an empty class with only a parameterless constructor.
 */
using FrontEndV1_4.Settings;

using IdeaBlade.Persistence;
using IdeaBlade.Util;

namespace FrontEndV1_4.Helper_Classes 
{
    class cTools
    {
        public cTools()
        {
        }
    }
}
