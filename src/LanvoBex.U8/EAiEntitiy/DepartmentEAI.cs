/*
 * Holds one department record as plain properties with no logic. endflag is a plain int, so
 * nothing here limits it to 1 or 0.
 */
using System;

namespace LanvoBex.U8.EAiEntitiy
{
    public class DepartmentEAI
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 是否末级  只能赋值 1 或 0
        /// </summary>
        public int endflag { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string name { get; set; }
        public string cdepnameen { get; set; }
        public string cdepleader { get; set; }
        public string rank { get; set; }
        public string manager { get; set; }
        public string prop { get; set; }
        public string phone { get; set; }
        public string address { get; set; }
        public string remark { get; set; }
        /// <summary>
        /// creditline and creditdate are nullable, so they read null rather than 0 when not
        /// supplied.
        /// </summary>
        public decimal? creditline { get; set; }
        public string creditgrade { get; set; }
        public int? creditdate { get; set; }
        /// <summary>
        /// ddepbegindate is a non-nullable DateTime and reads DateTime.MinValue when unset, while
        /// ddependdate can stay null.
        /// </summary>
        public DateTime ddepbegindate { get; set; }
        public DateTime? ddependdate { get; set; }
        public string vauthorizedoc { get; set; }
        public string vauthorizeunit { get; set; }
        public string cdepfax { get; set; }
        public string cdeppostcode { get; set; }
        public string cdepemail { get; set; }
        public string cdeptype { get; set; }
        public int bim { get; set; }
        public int bretail { get; set; }
    }
}
