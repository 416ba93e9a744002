namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Plant ID issued to an applicant, with its stage status.
    /// </summary>
    public class ApplicantPlantID
    {
        public int ID { get; set; }
        public Nullable<int> ApplicantID { get; set; }
        public string PlantIDName { get; set; }
        public Nullable<int> Status { get; set; }
    }
}
