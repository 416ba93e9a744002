/*
 * Carries one row of local recruitment counts. They come in pending and selected pairs for
 * interviews, safety orientation and plant ID, plus assigned and returned PPE kit counts.
 */
namespace BelvaVio.Database
{
    using System;
    
    public class SP_Local_Dashboard_Result
    {
        /// <summary>
        /// TotalApplicants is the only non-nullable count, so it reads 0 when unset while the
        /// others read null.
        /// </summary>
        public int TotalApplicants { get; set; }
        public Nullable<int> TotalPendingLocalApplicants { get; set; }
        public Nullable<int> TotalSelectedLocalApplicants { get; set; }
        public Nullable<int> PendingInterviews { get; set; }
        public Nullable<int> SelectedInterviews { get; set; }
        public Nullable<int> PendingSaftyorientation { get; set; }
        public Nullable<int> SelectSaftyorientation { get; set; }
        public Nullable<int> PendingPlantID { get; set; }
        public Nullable<int> SelectPlantID { get; set; }
        public Nullable<int> AssignedPPEKit { get; set; }
        public Nullable<int> ReturnPPEKit { get; set; }
    }
}
