/*
 * Holds one code header row; CREATED_BY and CREATION_DATE are non-nullable values, while the
 * LASTCHANGE fields stay null until set.
 */
namespace BelvaVio.Database
{
    using System;

    public class SYSCODESM
    {
        public int CODEM_ID { get; set; }
        public string DESCRIPTION { get; set; }
        public int CREATED_BY { get; set; }
        public System.DateTime CREATION_DATE { get; set; }
        public Nullable<int> LASTCHANGE_BY { get; set; }
        public Nullable<System.DateTime> LASTCHANGE_DATE { get; set; }
    }
}
