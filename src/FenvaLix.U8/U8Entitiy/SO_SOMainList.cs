/*
 * Groups one SO_SOMain value with a list of SO_SODetails values.
 */
using System.Collections.Generic;

namespace FenvaLix.U8.U8Entitiy
{
    public class SO_SOMainList
    {
        public SO_SOMain SO_SOMain { get; set; }
        public List<SO_SODetails> SO_SODetails { get; set; }
    }
}
