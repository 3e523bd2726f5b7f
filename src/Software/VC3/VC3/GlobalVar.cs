/*
 * Holds the program's single shared log4net logger, named after GlobalVar.
 */
using log4net;

namespace VC3PLUS
{
    public static class GlobalVar
    {
        public static readonly ILog log = LogManager.GetLogger(typeof(GlobalVar));
    }
}
