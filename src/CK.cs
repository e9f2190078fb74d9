/*
 * Plain data record: a DateTime, five strings (CK_NO, USR, PRD_NO, PRD_NAME, WH) and two decimal
 * quantities, with no logic.
 */
using System;

namespace QUARANIA
{
    public class CK
    {
        public DateTime CK_DD { get; set; }
        public string CK_NO { get; set; }
        public string USR { get; set; }
        public string PRD_NO { get; set; }
        public string PRD_NAME { get; set; }
        public string WH { get; set; }
        public decimal QTY { get; set; }
        public decimal QTY_PS { get; set; }
    }
}
