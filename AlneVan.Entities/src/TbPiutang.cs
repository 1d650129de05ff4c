/*
 * Declares a serializable, CLS-compliant subclass of TbPiutangBase that adds no members beyond an
 * empty constructor.
 */
using System;

namespace AlneVan.Entities
{
    [Serializable]
    [CLSCompliant(true)]
    public class TbPiutang : TbPiutangBase
    
    {
        public TbPiutang()
        {
        }
    
    }
}
