/*
 * Groups one Dispatchlist header with its list of Dispatchlists rows, with no logic.
 */
using System.Collections.Generic;

namespace FenvaLix.U8.U8Entitiy
{
     public class DispatchlistList
    {
        public Dispatchlist Dispatchlist { get; set; }
        public List<Dispatchlists> Dispatchlists { get; set; }
    }
}
