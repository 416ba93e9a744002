/*
 * Holds one code detail row that shares the int CODEM_ID field with SYSCODESM and adds CODE_REF
 * and DESCRIPTION.
 */
namespace BelvaVio.Database
{
    using System;

    public class SYSCODESD
    {
        public int CODEM_ID { get; set; }
        public int CODE_REF { get; set; }
        public string DESCRIPTION { get; set; }
        /// <summary>
        /// EFFECTIVE is a string, not a bool or date.
        /// </summary>
        public string EFFECTIVE { get; set; }
        public int CREATED_BY { get; set; }
        /// <summary>
        /// CREATION_DATE is non-nullable, so it reads DateTime.MinValue until set.
        /// </summary>
        public System.DateTime CREATION_DATE { get; set; }
        public Nullable<int> LASTCHANGE_BY { get; set; }
        public Nullable<System.DateTime> LASTCHANGE_DATE { get; set; }
    }
}
