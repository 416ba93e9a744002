namespace BelvaVio.Database
{
    using System;

    /// <summary>
    /// Number of one project's employees in each category.
    /// </summary>
    public class EmployeeCountCategoryWise_Result
    {
        public Nullable<int> Category { get; set; }
        public Nullable<int> AssignedEmployees { get; set; }
    }
}
