/*
 * Gives the rest of the program one Entity Framework 6 context over a relational database, reached
 * in two ways. Tables and views appear as typed DbSet properties that the DbContext base
 * constructor fills in, so callers query them with LINQ and save changes through the same
 * instance. Stored procedures are reached through wrapper methods. Each wrapper turns its .NET
 * arguments into ObjectParameter objects, sending a null string or an empty Nullable as a typed
 * database NULL. It then passes them by function-import name to the ObjectContext underneath the
 * DbContext. The model is never built from the entity classes: it must come from metadata named in
 * the configured connection string. Each instance keeps its own change tracker and connection
 * until it is disposed.
 */
namespace BelvaVio.Database
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    /// <summary>
    /// A database-first context: the shape of every entity, view and function import comes from
    /// model metadata, and this class only supplies typed entry points into it. The class is public
    /// and its members are virtual, so a derived class can override any set or procedure wrapper.
    /// </summary>
    public class FSDEntities : DbContext
    {
        /// <summary>
        /// The name= prefix makes Entity Framework treat the argument as a key, FSDEntities, to
        /// look up in the application's configuration file, rather than as a database name. If no
        /// entry with that key exists, construction throws. The entry must be an Entity Framework
        /// connection string that carries model metadata; a plain provider connection string would
        /// make EF try to build the model from code and reach the exception below.
        /// </summary>
        public FSDEntities()
            : base("name=FSDEntities")
        {
        }
    
        /// <summary>
        /// Entity Framework calls this only when it must build the model from the classes by
        /// convention, which happens when the connection string carries no model metadata. Throwing
        /// here turns that misconfiguration into an immediate, explicit failure. Without it, EF
        /// would infer a model from the entity classes that might not match the database.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Fluent configuration added to this method would have no effect, because the method
            // is not reached while the model is loaded from metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each set has a public setter so that the DbContext base constructor can find and assign
        /// it; callers read these properties and do not set them. An entity class listed here must
        /// also exist in the model metadata, or the first use of its set throws. Because the sets
        /// are virtual, a derived context can override any of them, for example to return an
        /// in-memory set in a test.
        /// </summary>
        public virtual DbSet<AssetDeduction> AssetDeductions { get; set; }
        public virtual DbSet<Emp_Benifits> Emp_Benifits { get; set; }
        public virtual DbSet<Emp_IDRenewal> Emp_IDRenewal { get; set; }
        public virtual DbSet<Emp_PromotionAllowance> Emp_PromotionAllowance { get; set; }
        public virtual DbSet<Emp_PromotionMaster> Emp_PromotionMaster { get; set; }
        public virtual DbSet<Employee_Login> Employee_Login { get; set; }
        public virtual DbSet<EmployeeAllowance> EmployeeAllowances { get; set; }
        public virtual DbSet<EmployeeAttendanceDetail> EmployeeAttendanceDetails { get; set; }
        public virtual DbSet<EmployeeAttendanceMaster> EmployeeAttendanceMasters { get; set; }
        public virtual DbSet<EmployeeBankDetail> EmployeeBankDetails { get; set; }
        public virtual DbSet<EmployeeExperience> EmployeeExperiences { get; set; }
        public virtual DbSet<EmployeeOverTimeRegistration> EmployeeOverTimeRegistrations { get; set; }
        public virtual DbSet<EmployeeQualification> EmployeeQualifications { get; set; }
        public virtual DbSet<EmployeeTransfer> EmployeeTransfers { get; set; }
        public virtual DbSet<EndService> EndServices { get; set; }
        public virtual DbSet<ERPSystemSetting> ERPSystemSettings { get; set; }
        public virtual DbSet<JobNotification> JobNotifications { get; set; }
        public virtual DbSet<MenuModuleMaster> MenuModuleMasters { get; set; }
        public virtual DbSet<SYSCODESM> SYSCODESMs { get; set; }
        public virtual DbSet<tbl_Holidays> tbl_Holidays { get; set; }
        public virtual DbSet<TempEmployeeAllowance> TempEmployeeAllowances { get; set; }
        public virtual DbSet<TrainingCenter> TrainingCenters { get; set; }
        public virtual DbSet<TrainingRequest> TrainingRequests { get; set; }
        public virtual DbSet<UOM_Master> UOM_Master { get; set; }
        public virtual DbSet<Designation> Designations { get; set; }
        public virtual DbSet<Department> Departments { get; set; }
        public virtual DbSet<Project> Projects { get; set; }
        public virtual DbSet<Location> Locations { get; set; }
        public virtual DbSet<EmployeementType> EmployeementTypes { get; set; }
        public virtual DbSet<CandidateRegisterAllowance> CandidateRegisterAllowances { get; set; }
        public virtual DbSet<AllowanceMaster> AllowanceMasters { get; set; }
        /// <summary>
        /// Users, UserRoles and the menu sets are ordinary sets like the rest. Any filtering of
        /// which rows a caller may see is not done by this context.
        /// </summary>
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<Room> Rooms { get; set; }
        public virtual DbSet<UserRole> UserRoles { get; set; }
        public virtual DbSet<Client> Clients { get; set; }
        public virtual DbSet<Vehicle> Vehicles { get; set; }
        public virtual DbSet<RFQ_ManpowerRequest> RFQ_ManpowerRequest { get; set; }
        public virtual DbSet<ProjectMonitorDetail> ProjectMonitorDetails { get; set; }
        public virtual DbSet<ProjectMonitorMaster> ProjectMonitorMasters { get; set; }
        public virtual DbSet<ApplicantDocument> ApplicantDocuments { get; set; }
        public virtual DbSet<ProjectType> ProjectTypes { get; set; }
        public virtual DbSet<ApplicantSafetyOrientation> ApplicantSafetyOrientations { get; set; }
        public virtual DbSet<ApplicantPlantID> ApplicantPlantIDs { get; set; }
        /// <summary>
        /// Sets whose type name starts with VW_ are declared exactly like table sets, and the
        /// context makes no distinction between them. Whether rows in these sets can be inserted,
        /// updated or deleted through SaveChanges is decided by how the model metadata maps them.
        /// </summary>
        public virtual DbSet<VW_ViewManPowerRequest> VW_ViewManPowerRequest { get; set; }
        public virtual DbSet<InterviewPlan> InterviewPlans { get; set; }
        public virtual DbSet<VW_UsersInformation> VW_UsersInformation { get; set; }
        public virtual DbSet<Category> Categories { get; set; }
        public virtual DbSet<ManpowerRequest> ManpowerRequests { get; set; }
        public virtual DbSet<VW_GetApplicantDropdownList> VW_GetApplicantDropdownList { get; set; }
        public virtual DbSet<Employee_OfferCheckList> Employee_OfferCheckList { get; set; }
        public virtual DbSet<EmployeeOnBoard> EmployeeOnBoards { get; set; }
        public virtual DbSet<VisaMedical> VisaMedicals { get; set; }
        public virtual DbSet<VW_VisaMedicalTest> VW_VisaMedicalTest { get; set; }
        public virtual DbSet<EmployeeOfferDetail> EmployeeOfferDetails { get; set; }
        public virtual DbSet<VW_EmployeeOfferDetails> VW_EmployeeOfferDetails { get; set; }
        public virtual DbSet<ApplicantCVRegistration> ApplicantCVRegistrations { get; set; }
        public virtual DbSet<VW_WorkVisitManpowerDetails> VW_WorkVisitManpowerDetails { get; set; }
        public virtual DbSet<VW_GetEmployeeWorkDetails> VW_GetEmployeeWorkDetails { get; set; }
        public virtual DbSet<VW_VisaMedical_OverseasApplicant> VW_VisaMedical_OverseasApplicant { get; set; }
        public virtual DbSet<DocumentType> DocumentTypes { get; set; }
        public virtual DbSet<PayType> PayTypes { get; set; }
        public virtual DbSet<VW_LocalManpowerDetails> VW_LocalManpowerDetails { get; set; }
        public virtual DbSet<ProjectMonitorEmployee> ProjectMonitorEmployees { get; set; }
        public virtual DbSet<EmployeeProjectMonitor> EmployeeProjectMonitors { get; set; }
        public virtual DbSet<VW_OverseasManpowerDetails> VW_OverseasManpowerDetails { get; set; }
        public virtual DbSet<VW_JobOffer_OverseasApplicant> VW_JobOffer_OverseasApplicant { get; set; }
        public virtual DbSet<VW_OnBoardChecklist_Overseas> VW_OnBoardChecklist_Overseas { get; set; }
        public virtual DbSet<ApplicantDocumentDetail> ApplicantDocumentDetails { get; set; }
        public virtual DbSet<ApplicantDocumentMaster> ApplicantDocumentMasters { get; set; }
        public virtual DbSet<VW_View_EmployeeDocumentDetails> VW_View_EmployeeDocumentDetails { get; set; }
        public virtual DbSet<VW_EmployeeInformation1> VW_EmployeeInformation1 { get; set; }
        public virtual DbSet<EmployeeAttendance> EmployeeAttendances { get; set; }
        public virtual DbSet<VW_GetProjectMonitorData> VW_GetProjectMonitorData { get; set; }
        public virtual DbSet<Building> Buildings { get; set; }
        public virtual DbSet<VW_View_RFQ_ManpowerRequest> VW_View_RFQ_ManpowerRequest { get; set; }
        /// <summary>
        /// The set name is the plural form used in queries, while the class name Employee is what
        /// the metadata maps; renaming the class without updating the model breaks the mapping at
        /// run time.
        /// </summary>
        public virtual DbSet<Employee> Employees { get; set; }
        public virtual DbSet<MenuMainModuleMaster> MenuMainModuleMasters { get; set; }
        public virtual DbSet<MenuScreen> MenuScreens { get; set; }
        public virtual DbSet<MenuScreenMaster> MenuScreenMasters { get; set; }
        public virtual DbSet<LeaveTypeMaster> LeaveTypeMasters { get; set; }
        public virtual DbSet<LeaveRegisteration> LeaveRegisterations { get; set; }
        public virtual DbSet<Supplier> Suppliers { get; set; }
        public virtual DbSet<VW_EmployeeOnBoarding> VW_EmployeeOnBoarding { get; set; }
        public virtual DbSet<VW_VehicleDetails> VW_VehicleDetails { get; set; }
        public virtual DbSet<SYSCODESD> SYSCODESDs { get; set; }
        public virtual DbSet<TransportRequest> TransportRequests { get; set; }
        public virtual DbSet<VW_GetTransportationReqDetails> VW_GetTransportationReqDetails { get; set; }
        public virtual DbSet<PreInterview> PreInterviews { get; set; }
        public virtual DbSet<TransportationRequestDetail> TransportationRequestDetails { get; set; }
        public virtual DbSet<TransportationRequestMaster> TransportationRequestMasters { get; set; }
        public virtual DbSet<VW_GetTransportationRequestMaster> VW_GetTransportationRequestMaster { get; set; }
        public virtual DbSet<MenuScreenAccess> MenuScreenAccesses { get; set; }
        public virtual DbSet<ManpowerAgency> ManpowerAgencies { get; set; }
        public virtual DbSet<ApplicantPPEKit> ApplicantPPEKits { get; set; }
        public virtual DbSet<ItemMaster> ItemMasters { get; set; }
        public virtual DbSet<TravelTicketProcess> TravelTicketProcesses { get; set; }
        public virtual DbSet<VisaProcess> VisaProcesses { get; set; }
        public virtual DbSet<VW_TravelTicketProcess> VW_TravelTicketProcess { get; set; }
        public virtual DbSet<VW_VisaProcessDetails> VW_VisaProcessDetails { get; set; }
        public virtual DbSet<Employee_EndService> Employee_EndService { get; set; }
        public virtual DbSet<WarringLetter> WarringLetters { get; set; }
        public virtual DbSet<WarringCode> WarringCodes { get; set; }
        public virtual DbSet<VW_WarriingLetterData> VW_WarriingLetterData { get; set; }
        public virtual DbSet<VW_EmployeeEndService> VW_EmployeeEndService { get; set; }
        public virtual DbSet<EmployeeTimeSheet> EmployeeTimeSheets { get; set; }
        public virtual DbSet<VW_Applicant_IneterviewPlan> VW_Applicant_IneterviewPlan { get; set; }
        public virtual DbSet<Accommodation> Accommodations { get; set; }
        public virtual DbSet<RoomCategory> RoomCategories { get; set; }
        public virtual DbSet<VW_AccommodationDetails> VW_AccommodationDetails { get; set; }
        public virtual DbSet<EmployeeAcoommdation> EmployeeAcoommdations { get; set; }
        public virtual DbSet<VW_EmployeeAccommodation> VW_EmployeeAccommodation { get; set; }
        public virtual DbSet<VW_EmployeeNOTExistProject> VW_EmployeeNOTExistProject { get; set; }
        public virtual DbSet<Equipment_Supplier> Equipment_Supplier { get; set; }
        public virtual DbSet<VW_PreInterView_Details> VW_PreInterView_Details { get; set; }
        public virtual DbSet<VW_EmployeeOnBoarding_Overseas> VW_EmployeeOnBoarding_Overseas { get; set; }
        public virtual DbSet<Equipment_Procurement> Equipment_Procurement { get; set; }
        public virtual DbSet<EquipmentType> EquipmentTypes { get; set; }
        public virtual DbSet<Equipment> Equipments { get; set; }
        public virtual DbSet<VW_EquipmentProcumnetDetaails> VW_EquipmentProcumnetDetaails { get; set; }
        public virtual DbSet<AccommodationVisit> AccommodationVisits { get; set; }
        public virtual DbSet<VW_ProjectEmployeesData> VW_ProjectEmployeesData { get; set; }
        public virtual DbSet<VW_SaftyOrientationDetails> VW_SaftyOrientationDetails { get; set; }
        public virtual DbSet<VW_PlantIDDetails> VW_PlantIDDetails { get; set; }
        public virtual DbSet<VW_ApplicantPPEKitDetails> VW_ApplicantPPEKitDetails { get; set; }
        public virtual DbSet<VW_AccommodationVisiterData> VW_AccommodationVisiterData { get; set; }
        public virtual DbSet<EmployeesDcoument> EmployeesDcouments { get; set; }
        public virtual DbSet<VW_EmployeeDocumentData> VW_EmployeeDocumentData { get; set; }
        public virtual DbSet<EquipmentMonitorMaster> EquipmentMonitorMasters { get; set; }
        public virtual DbSet<VW_EquipmentProjetsData> VW_EquipmentProjetsData { get; set; }
        public virtual DbSet<EquipmentMonitorDetail> EquipmentMonitorDetails { get; set; }
        public virtual DbSet<VW_EquipmentProejctDetails> VW_EquipmentProejctDetails { get; set; }
        public virtual DbSet<Equipment_ItemDetail> Equipment_ItemDetail { get; set; }
        public virtual DbSet<SampleDocument> SampleDocuments { get; set; }
        public virtual DbSet<EquipmentItemMobalization> EquipmentItemMobalizations { get; set; }
        public virtual DbSet<VW_EqupmentItemsDetails> VW_EqupmentItemsDetails { get; set; }
        /// <summary>
        /// A set for a new entity also needs a matching entry in the model metadata, because the
        /// property alone cannot add a type to a model loaded from metadata.
        /// </summary>
        public virtual DbSet<EquipmentMonitorItem> EquipmentMonitorItems { get; set; }
    
        /// <summary>
        /// Runs the stored procedure imported as SP_AccommodatioDetails, which takes no arguments.
        /// The cast is needed because DbContext implements IObjectContextAdapter explicitly, and
        /// function imports are only exposed on ObjectContext. The command runs when this method is
        /// called, but rows are turned into SP_AccommodatioDetails_Result objects only as the
        /// ObjectResult is enumerated. The result can be enumerated only once, and its data reader
        /// stays open on the context's connection until it is read to the end or disposed, so copy
        /// it with ToList if the rows are needed again.
        /// </summary>
        public virtual ObjectResult<SP_AccommodatioDetails_Result> SP_AccommodatioDetails()
        {
            // The string must match the function-import name in the model exactly, including its
            // spelling; a mismatch still compiles but fails at run time when EF cannot find the
            // import.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_AccommodatioDetails_Result>("SP_AccommodatioDetails");
        }
    
        /// <summary>
        /// Sends one employee's monthly entry to the procedure imported as SP_AddEmployee_OT. The
        /// entry is the employee number, who registered it, a month name and a year, thirty-one
        /// per-day values p01 to p31, and a bonus. All of these except the year are strings.
        /// Nothing is parsed, trimmed or range-checked here, so their format is whatever the
        /// procedure expects. The int returned is the row count the database reports for the call,
        /// not a result set.
        /// </summary>
        public virtual int SP_AddEmployee_OT(string empNo, string regBy, string monthName, Nullable<int> yearName, string p01, string p02, string p03, string p04, string p05, string p06, string p07, string p08, string p09, string p10, string p11, string p12, string p13, string p14, string p15, string p16, string p17, string p18, string p19, string p20, string p21, string p22, string p23, string p24, string p25, string p26, string p27, string p28, string p29, string p30, string p31, string bonus)
        {
            // This ternary is repeated for every argument in the file. A non-null value becomes a
            // parameter that carries it. A null becomes a parameter created with only a type; its
            // value stays null and reaches the procedure as a database NULL. The typed constructor
            // is needed because no parameter type can be inferred from a null value.
            var empNoParameter = empNo != null ?
                new ObjectParameter("EmpNo", empNo) :
                new ObjectParameter("EmpNo", typeof(string));
    
            // RegBy is passed as given, so whatever identifies the registering user is the
            // caller's choice of string.
            var regByParameter = regBy != null ?
                new ObjectParameter("RegBy", regBy) :
                new ObjectParameter("RegBy", typeof(string));
    
            // MonthName is a string, not a number, so the value is handed to the procedure exactly
            // as spelled, and a different spelling or case reaches the database unchanged.
            var monthNameParameter = monthName != null ?
                new ObjectParameter("MonthName", monthName) :
                new ObjectParameter("MonthName", typeof(string));
    
            // For a Nullable<int>, HasValue chooses the branch. The parameter is declared as int
            // either way, so a null year is still sent, as an int-typed NULL, rather than being
            // left out of the call.
            var yearNameParameter = yearName.HasValue ?
                new ObjectParameter("YearName", yearName) :
                new ObjectParameter("YearName", typeof(int));
    
            // The day parameters are independent of each other. A caller filling a 30-day month
            // can pass null for p31: that slot is sent as NULL while p01 to p30 carry their
            // strings. The names p01 to p31 must match the parameter names the function import
            // declares.
            var p01Parameter = p01 != null ?
                new ObjectParameter("p01", p01) :
                new ObjectParameter("p01", typeof(string));
    
            var p02Parameter = p02 != null ?
                new ObjectParameter("p02", p02) :
                new ObjectParameter("p02", typeof(string));
    
            var p03Parameter = p03 != null ?
                new ObjectParameter("p03", p03) :
                new ObjectParameter("p03", typeof(string));
    
            var p04Parameter = p04 != null ?
                new ObjectParameter("p04", p04) :
                new ObjectParameter("p04", typeof(string));
    
            var p05Parameter = p05 != null ?
                new ObjectParameter("p05", p05) :
                new ObjectParameter("p05", typeof(string));
    
            var p06Parameter = p06 != null ?
                new ObjectParameter("p06", p06) :
                new ObjectParameter("p06", typeof(string));
    
            var p07Parameter = p07 != null ?
                new ObjectParameter("p07", p07) :
                new ObjectParameter("p07", typeof(string));
    
            var p08Parameter = p08 != null ?
                new ObjectParameter("p08", p08) :
                new ObjectParameter("p08", typeof(string));
    
            var p09Parameter = p09 != null ?
                new ObjectParameter("p09", p09) :
                new ObjectParameter("p09", typeof(string));
    
            var p10Parameter = p10 != null ?
                new ObjectParameter("p10", p10) :
                new ObjectParameter("p10", typeof(string));
    
            var p11Parameter = p11 != null ?
                new ObjectParameter("p11", p11) :
                new ObjectParameter("p11", typeof(string));
    
            var p12Parameter = p12 != null ?
                new ObjectParameter("p12", p12) :
                new ObjectParameter("p12", typeof(string));
    
            var p13Parameter = p13 != null ?
                new ObjectParameter("p13", p13) :
                new ObjectParameter("p13", typeof(string));
    
            var p14Parameter = p14 != null ?
                new ObjectParameter("p14", p14) :
                new ObjectParameter("p14", typeof(string));
    
            var p15Parameter = p15 != null ?
                new ObjectParameter("p15", p15) :
                new ObjectParameter("p15", typeof(string));
    
            var p16Parameter = p16 != null ?
                new ObjectParameter("p16", p16) :
                new ObjectParameter("p16", typeof(string));
    
            // The pattern does not change for later days, so p17 with a null argument is handled
            // the same way as p01: a string-typed NULL is sent.
            var p17Parameter = p17 != null ?
                new ObjectParameter("p17", p17) :
                new ObjectParameter("p17", typeof(string));
    
            var p18Parameter = p18 != null ?
                new ObjectParameter("p18", p18) :
                new ObjectParameter("p18", typeof(string));
    
            var p19Parameter = p19 != null ?
                new ObjectParameter("p19", p19) :
                new ObjectParameter("p19", typeof(string));
    
            var p20Parameter = p20 != null ?
                new ObjectParameter("p20", p20) :
                new ObjectParameter("p20", typeof(string));
    
            var p21Parameter = p21 != null ?
                new ObjectParameter("p21", p21) :
                new ObjectParameter("p21", typeof(string));
    
            var p22Parameter = p22 != null ?
                new ObjectParameter("p22", p22) :
                new ObjectParameter("p22", typeof(string));
    
            var p23Parameter = p23 != null ?
                new ObjectParameter("p23", p23) :
                new ObjectParameter("p23", typeof(string));
    
            var p24Parameter = p24 != null ?
                new ObjectParameter("p24", p24) :
                new ObjectParameter("p24", typeof(string));
    
            var p25Parameter = p25 != null ?
                new ObjectParameter("p25", p25) :
                new ObjectParameter("p25", typeof(string));
    
            var p26Parameter = p26 != null ?
                new ObjectParameter("p26", p26) :
                new ObjectParameter("p26", typeof(string));
    
            var p27Parameter = p27 != null ?
                new ObjectParameter("p27", p27) :
                new ObjectParameter("p27", typeof(string));
    
            var p28Parameter = p28 != null ?
                new ObjectParameter("p28", p28) :
                new ObjectParameter("p28", typeof(string));
    
            var p29Parameter = p29 != null ?
                new ObjectParameter("p29", p29) :
                new ObjectParameter("p29", typeof(string));
    
            var p30Parameter = p30 != null ?
                new ObjectParameter("p30", p30) :
                new ObjectParameter("p30", typeof(string));
    
            // p31 is sent even for shorter months; only the caller's choice of null or a value
            // tells the procedure whether that day has an entry.
            var p31Parameter = p31 != null ?
                new ObjectParameter("p31", p31) :
                new ObjectParameter("p31", typeof(string));
    
            // Bonus is a string like the day values and travels the same way. Its parameter name
            // is capitalised, unlike the day names, and must be spelled as the function import
            // declares it.
            var bonusParameter = bonus != null ?
                new ObjectParameter("Bonus", bonus) :
                new ObjectParameter("Bonus", typeof(string));
    
            // Passes all thirty-six parameters, in the order the method declares them, to the
            // non-generic ExecuteFunction overload. That overload returns only the count of
            // affected rows reported by the database, so this wrapper never exposes any rows the
            // procedure might select.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_AddEmployee_OT", empNoParameter, regByParameter, monthNameParameter, yearNameParameter, p01Parameter, p02Parameter, p03Parameter, p04Parameter, p05Parameter, p06Parameter, p07Parameter, p08Parameter, p09Parameter, p10Parameter, p11Parameter, p12Parameter, p13Parameter, p14Parameter, p15Parameter, p16Parameter, p17Parameter, p18Parameter, p19Parameter, p20Parameter, p21Parameter, p22Parameter, p23Parameter, p24Parameter, p25Parameter, p26Parameter, p27Parameter, p28Parameter, p29Parameter, p30Parameter, p31Parameter, bonusParameter);
        }
    
        /// <summary>
        /// Takes no arguments and returns the procedure's rows as SP_ViewEmployee_Login_Result
        /// objects, whose properties are filled from the result columns mapped by the function
        /// import.
        /// </summary>
        public virtual ObjectResult<SP_ViewEmployee_Login_Result> SP_ViewEmployee_Login()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ViewEmployee_Login_Result>("SP_ViewEmployee_Login");
        }
    
        /// <summary>
        /// Looks up rows for one employee by the EmployeeNo string. A null number is not rejected
        /// here: it is sent as NULL, and the procedure decides what that returns.
        /// </summary>
        public virtual ObjectResult<SP_ViewEmployeeAllowance_Result> SP_ViewEmployeeAllowance(string employeeNo)
        {
            var employeeNoParameter = employeeNo != null ?
                new ObjectParameter("EmployeeNo", employeeNo) :
                new ObjectParameter("EmployeeNo", typeof(string));
    
            // The generic ExecuteFunction overload materialises each row as
            // SP_ViewEmployeeAllowance_Result; if the procedure's column set changes, the mapped
            // result type has to change with it or materialisation fails.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ViewEmployeeAllowance_Result>("SP_ViewEmployeeAllowance", employeeNoParameter);
        }
    
        /// <summary>
        /// Same shape as SP_ViewEmployeeAllowance: one EmployeeNo string, sent as NULL when null,
        /// with the rows materialised as SP_ViewEmployeeBankDetails_Result.
        /// </summary>
        public virtual ObjectResult<SP_ViewEmployeeBankDetails_Result> SP_ViewEmployeeBankDetails(string employeeNo)
        {
            var employeeNoParameter = employeeNo != null ?
                new ObjectParameter("EmployeeNo", employeeNo) :
                new ObjectParameter("EmployeeNo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ViewEmployeeBankDetails_Result>("SP_ViewEmployeeBankDetails", employeeNoParameter);
        }
    
        /// <summary>
        /// Another single-EmployeeNo lookup. Each call builds its own ObjectParameter, so
        /// concurrent calls on different contexts share no parameter objects.
        /// </summary>
        public virtual ObjectResult<SP_ViewEmployeeQualification_Result> SP_ViewEmployeeQualification(string employeeNo)
        {
            var employeeNoParameter = employeeNo != null ?
                new ObjectParameter("EmployeeNo", employeeNo) :
                new ObjectParameter("EmployeeNo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ViewEmployeeQualification_Result>("SP_ViewEmployeeQualification", employeeNoParameter);
        }
    
        /// <summary>
        /// Parameterless wrapper; all it adds to the raw call is the typed result,
        /// SP_ViewItemMasterDetails_Result.
        /// </summary>
        public virtual ObjectResult<SP_ViewItemMasterDetails_Result> SP_ViewItemMasterDetails()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ViewItemMasterDetails_Result>("SP_ViewItemMasterDetails");
        }
    
        /// <summary>
        /// Returns every row the procedure selects, with no filter argument, so any limit on the
        /// number of rows has to be applied by the caller while enumerating.
        /// </summary>
        public virtual ObjectResult<SP_ViewCandidateRegister_Result> SP_ViewCandidateRegister()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ViewCandidateRegister_Result>("SP_ViewCandidateRegister");
        }
    
        /// <summary>
        /// No parameters; like the other generic wrappers, the ObjectResult it returns must be read
        /// before the context is disposed.
        /// </summary>
        public virtual ObjectResult<SP_ViewInterViewPlanDetails_Result> SP_ViewInterViewPlanDetails()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ViewInterViewPlanDetails_Result>("SP_ViewInterViewPlanDetails");
        }
    
        /// <summary>
        /// No parameters; the result type SP_ViewVisaMedicalTest_Result is distinct from the
        /// VW_VisaMedicalTest set above, so the two are not interchangeable in code even if the
        /// rows look alike.
        /// </summary>
        public virtual ObjectResult<SP_ViewVisaMedicalTest_Result> SP_ViewVisaMedicalTest()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ViewVisaMedicalTest_Result>("SP_ViewVisaMedicalTest");
        }
    
        /// <summary>
        /// Parameterless call materialised as SP_View_ApplicantDetails_Result.
        /// </summary>
        public virtual ObjectResult<SP_View_ApplicantDetails_Result> SP_View_ApplicantDetails()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_View_ApplicantDetails_Result>("SP_View_ApplicantDetails");
        }
    
        /// <summary>
        /// Sends four optional integer filters: CategoryID, SupplierID, Nationality and Religion.
        /// Each one is tested on its own, so any mix can be given. For example, categoryID 3 with
        /// the rest null sends 3 and three int-typed NULLs, and the procedure decides how NULL
        /// filters are treated.
        /// </summary>
        public virtual ObjectResult<SP_View_UploadApplicant_Result> SP_View_UploadApplicant(Nullable<int> categoryID, Nullable<int> supplierID, Nullable<int> nationality, Nullable<int> religion)
        {
            // Only HasValue is tested, so zero or a negative ID is sent as a real value and not as
            // NULL.
            var categoryIDParameter = categoryID.HasValue ?
                new ObjectParameter("CategoryID", categoryID) :
                new ObjectParameter("CategoryID", typeof(int));
    
            var supplierIDParameter = supplierID.HasValue ?
                new ObjectParameter("SupplierID", supplierID) :
                new ObjectParameter("SupplierID", typeof(int));
    
            var nationalityParameter = nationality.HasValue ?
                new ObjectParameter("Nationality", nationality) :
                new ObjectParameter("Nationality", typeof(int));
    
            var religionParameter = religion.HasValue ?
                new ObjectParameter("Religion", religion) :
                new ObjectParameter("Religion", typeof(int));
    
            // The four parameters are built in the same order as the method's arguments; each
            // pairing between an argument and the database rests on the parameter name, not on
            // where the argument sits.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_View_UploadApplicant_Result>("SP_View_UploadApplicant", categoryIDParameter, supplierIDParameter, nationalityParameter, religionParameter);
        }
    
        /// <summary>
        /// ApplicantID is optional on the .NET side. A null still calls the procedure, with NULL,
        /// instead of returning early with an empty result.
        /// </summary>
        public virtual ObjectResult<SP_View_EmployeeOnBoarding_Result> SP_View_EmployeeOnBoarding(Nullable<int> applicantID)
        {
            var applicantIDParameter = applicantID.HasValue ?
                new ObjectParameter("ApplicantID", applicantID) :
                new ObjectParameter("ApplicantID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_View_EmployeeOnBoarding_Result>("SP_View_EmployeeOnBoarding", applicantIDParameter);
        }
    
        /// <summary>
        /// StartDate and EndDate are passed with whatever time part and DateTimeKind the caller
        /// gives. No ordering check is made, so an EndDate before StartDate reaches the procedure
        /// unchanged. Category narrows the query by an integer.
        /// </summary>
        public virtual ObjectResult<SP_EmployeeAvailablity_Result> SP_EmployeeAvailablity(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<int> category)
        {
            // A missing date becomes a DateTime-typed NULL, so either end of the range can be left
            // open from this side.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            var categoryParameter = category.HasValue ?
                new ObjectParameter("Category", category) :
                new ObjectParameter("Category", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_EmployeeAvailablity_Result>("SP_EmployeeAvailablity", startDateParameter, endDateParameter, categoryParameter);
        }
    
        /// <summary>
        /// Takes the ProjectMonitorID that several other wrappers here also take, sent as NULL when
        /// absent, and returns SP_GetPMEmployeeDetails_Result rows.
        /// </summary>
        public virtual ObjectResult<SP_GetPMEmployeeDetails_Result> SP_GetPMEmployeeDetails(Nullable<int> projectMonitorID)
        {
            var projectMonitorIDParameter = projectMonitorID.HasValue ?
                new ObjectParameter("ProjectMonitorID", projectMonitorID) :
                new ObjectParameter("ProjectMonitorID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GetPMEmployeeDetails_Result>("SP_GetPMEmployeeDetails", projectMonitorIDParameter);
        }
    
        /// <summary>
        /// Two optional integer keys, ProjectMonitorID and EmployeeID, are tested separately, so
        /// passing only one sends the other as NULL.
        /// </summary>
        public virtual ObjectResult<SP_GetEmployeeWorkDetails_Result> SP_GetEmployeeWorkDetails(Nullable<int> projectMonitorID, Nullable<int> employeeID)
        {
            var projectMonitorIDParameter = projectMonitorID.HasValue ?
                new ObjectParameter("ProjectMonitorID", projectMonitorID) :
                new ObjectParameter("ProjectMonitorID", typeof(int));
    
            var employeeIDParameter = employeeID.HasValue ?
                new ObjectParameter("EmployeeID", employeeID) :
                new ObjectParameter("EmployeeID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GetEmployeeWorkDetails_Result>("SP_GetEmployeeWorkDetails", projectMonitorIDParameter, employeeIDParameter);
        }
    
        /// <summary>
        /// Returns the rows for a local offer letter report for one applicant. Report layout is not
        /// done here; the wrapper only materialises the SP_LocalOfferLetterReport_Result rows.
        /// </summary>
        public virtual ObjectResult<SP_LocalOfferLetterReport_Result> SP_LocalOfferLetterReport(Nullable<int> applicantID)
        {
            var applicantIDParameter = applicantID.HasValue ?
                new ObjectParameter("ApplicantID", applicantID) :
                new ObjectParameter("ApplicantID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_LocalOfferLetterReport_Result>("SP_LocalOfferLetterReport", applicantIDParameter);
        }
    
        /// <summary>
        /// Search is typed as a nullable int, so only numeric search values can pass through this
        /// wrapper; text needs a different call.
        /// </summary>
        public virtual ObjectResult<SP_GetEmployeeDetails_Result> SP_GetEmployeeDetails(Nullable<int> search)
        {
            var searchParameter = search.HasValue ?
                new ObjectParameter("Search", search) :
                new ObjectParameter("Search", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GetEmployeeDetails_Result>("SP_GetEmployeeDetails", searchParameter);
        }
    
        /// <summary>
        /// The ID argument is a string here, unlike the integer identifiers in most other wrappers,
        /// and is passed through without conversion.
        /// </summary>
        public virtual ObjectResult<SP_GetEmployeeClientCaterogery_Result> SP_GetEmployeeClientCaterogery(string iD)
        {
            var iDParameter = iD != null ?
                new ObjectParameter("ID", iD) :
                new ObjectParameter("ID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GetEmployeeClientCaterogery_Result>("SP_GetEmployeeClientCaterogery", iDParameter);
        }
    
        /// <summary>
        /// Takes one optional BuildingID and returns SP_GetRoomDetails_Result rows.
        /// </summary>
        public virtual ObjectResult<SP_GetRoomDetails_Result> SP_GetRoomDetails(Nullable<int> buildingID)
        {
            var buildingIDParameter = buildingID.HasValue ?
                new ObjectParameter("BuildingID", buildingID) :
                new ObjectParameter("BuildingID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GetRoomDetails_Result>("SP_GetRoomDetails", buildingIDParameter);
        }
    
        /// <summary>
        /// The home, local and overseas dashboards each take no arguments, so everything they
        /// return is decided inside the procedures.
        /// </summary>
        public virtual ObjectResult<SP_HomeDashboard_Result> SP_HomeDashboard()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_HomeDashboard_Result>("SP_HomeDashboard");
        }
    
        /// <summary>
        /// Month and Year are plain nullable ints with no range check. For example, month 13 or 0
        /// is sent as given, so any validation lives with the caller or in the procedure.
        /// </summary>
        public virtual ObjectResult<SP_MonthEmployee_Result> SP_MonthEmployee(Nullable<int> month, Nullable<int> year)
        {
            var monthParameter = month.HasValue ?
                new ObjectParameter("Month", month) :
                new ObjectParameter("Month", typeof(int));
    
            var yearParameter = year.HasValue ?
                new ObjectParameter("Year", year) :
                new ObjectParameter("Year", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_MonthEmployee_Result>("SP_MonthEmployee", monthParameter, yearParameter);
        }
    
        /// <summary>
        /// Takes a StartDate but no end date, together with a ProjectMonitorID; how far past
        /// StartDate the timesheet reaches is decided by the procedure.
        /// </summary>
        public virtual ObjectResult<SP_GetEmployeeTimeSheet_Result> SP_GetEmployeeTimeSheet(Nullable<System.DateTime> startDate, Nullable<int> projectMonitorID)
        {
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            var projectMonitorIDParameter = projectMonitorID.HasValue ?
                new ObjectParameter("ProjectMonitorID", projectMonitorID) :
                new ObjectParameter("ProjectMonitorID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GetEmployeeTimeSheet_Result>("SP_GetEmployeeTimeSheet", startDateParameter, projectMonitorIDParameter);
        }
    
        /// <summary>
        /// No parameters; the returned SP_View_ProjectMonitorInformation_Result rows are separate
        /// from the ProjectMonitorMasters and ProjectMonitorDetails sets and are not tracked by the
        /// context.
        /// </summary>
        public virtual ObjectResult<SP_View_ProjectMonitorInformation_Result> SP_View_ProjectMonitorInformation()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_View_ProjectMonitorInformation_Result>("SP_View_ProjectMonitorInformation");
        }
    
        /// <summary>
        /// Unlike most wrappers here, this one uses the non-generic ExecuteFunction, so the caller
        /// gets back only the row count the database reports. The parameter names STARTDATE and
        /// ENDDATE are upper case, and the C# argument names mirror them.
        /// </summary>
        public virtual int GET_ATTENDANCEREPORT(Nullable<System.DateTime> sTARTDATE, Nullable<System.DateTime> eNDDATE)
        {
            var sTARTDATEParameter = sTARTDATE.HasValue ?
                new ObjectParameter("STARTDATE", sTARTDATE) :
                new ObjectParameter("STARTDATE", typeof(System.DateTime));
    
            var eNDDATEParameter = eNDDATE.HasValue ?
                new ObjectParameter("ENDDATE", eNDDATE) :
                new ObjectParameter("ENDDATE", typeof(System.DateTime));
    
            // The call runs synchronously and blocks until the procedure finishes on the database.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GET_ATTENDANCEREPORT", sTARTDATEParameter, eNDDATEParameter);
        }
    
        /// <summary>
        /// Also returns only a row count, not rows. The date range is sent alongside an employee
        /// identifier given as a string.
        /// </summary>
        public virtual int SP_EmployeeWorkData(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, string employeeID)
        {
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // EmployeeID is a string here, whereas SP_GetEmployeeWorkDetails takes an int
            // EmployeeID, so the two wrappers do not accept the same argument type.
            var employeeIDParameter = employeeID != null ?
                new ObjectParameter("EmployeeID", employeeID) :
                new ObjectParameter("EmployeeID", typeof(string));
    
            // Any exception raised by the procedure surfaces from this call and is not caught in
            // the wrapper.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_EmployeeWorkData", startDateParameter, endDateParameter, employeeIDParameter);
        }
    
        /// <summary>
        /// Takes one optional ProjectMonitorID and returns SP_GetCouuntProjectEmployees_Result
        /// rows.
        /// </summary>
        public virtual ObjectResult<SP_GetCouuntProjectEmployees_Result> SP_GetCouuntProjectEmployees(Nullable<int> projectMonitorID)
        {
            var projectMonitorIDParameter = projectMonitorID.HasValue ?
                new ObjectParameter("ProjectMonitorID", projectMonitorID) :
                new ObjectParameter("ProjectMonitorID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GetCouuntProjectEmployees_Result>("SP_GetCouuntProjectEmployees", projectMonitorIDParameter);
        }
    
        /// <summary>
        /// Counterpart of SP_View_UploadApplicant that filters by names instead of integer IDs.
        /// Each of the four strings is sent as given, and an empty string is a real value, distinct
        /// from the NULL sent for a null argument.
        /// </summary>
        public virtual ObjectResult<SP_GetUploadExcelData_Result> SP_GetUploadExcelData(string categoryName, string supplierName, string nationalityName, string religionName)
        {
            var categoryNameParameter = categoryName != null ?
                new ObjectParameter("CategoryName", categoryName) :
                new ObjectParameter("CategoryName", typeof(string));
    
            var supplierNameParameter = supplierName != null ?
                new ObjectParameter("SupplierName", supplierName) :
                new ObjectParameter("SupplierName", typeof(string));
    
            var nationalityNameParameter = nationalityName != null ?
                new ObjectParameter("NationalityName", nationalityName) :
                new ObjectParameter("NationalityName", typeof(string));
    
            var religionNameParameter = religionName != null ?
                new ObjectParameter("ReligionName", religionName) :
                new ObjectParameter("ReligionName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_GetUploadExcelData_Result>("SP_GetUploadExcelData", categoryNameParameter, supplierNameParameter, nationalityNameParameter, religionNameParameter);
        }
    
        /// <summary>
        /// The import name has no SP_ prefix, unlike most of its neighbours; the string must still
        /// match the function-import name exactly for the call to resolve.
        /// </summary>
        public virtual ObjectResult<EmployeeCountCategoryWise_Result> EmployeeCountCategoryWise(Nullable<int> projectMonitorID)
        {
            var projectMonitorIDParameter = projectMonitorID.HasValue ?
                new ObjectParameter("ProjectMonitorID", projectMonitorID) :
                new ObjectParameter("ProjectMonitorID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<EmployeeCountCategoryWise_Result>("EmployeeCountCategoryWise", projectMonitorIDParameter);
        }
    
        /// <summary>
        /// Like SP_Overseas_Dashboard below, this takes no arguments and returns its own result
        /// type, so the two dashboards cannot be swapped without changing the caller's row type.
        /// </summary>
        public virtual ObjectResult<SP_Local_Dashboard_Result> SP_Local_Dashboard()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_Local_Dashboard_Result>("SP_Local_Dashboard");
        }
    
        public virtual ObjectResult<SP_Overseas_Dashboard_Result> SP_Overseas_Dashboard()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_Overseas_Dashboard_Result>("SP_Overseas_Dashboard");
        }
    
        /// <summary>
        /// Gathers information for one applicant through the local variant of the procedure;
        /// ApplicantID is sent as NULL when absent.
        /// </summary>
        public virtual ObjectResult<SP_Local_All_ApplicantInformation_Result> SP_Local_All_ApplicantInformation(Nullable<int> applicantID)
        {
            var applicantIDParameter = applicantID.HasValue ?
                new ObjectParameter("ApplicantID", applicantID) :
                new ObjectParameter("ApplicantID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_Local_All_ApplicantInformation_Result>("SP_Local_All_ApplicantInformation", applicantIDParameter);
        }
    
        /// <summary>
        /// Overseas counterpart of SP_Local_All_ApplicantInformation, with the same single
        /// ApplicantID argument. It returns a separate result type, so callers must pick the
        /// variant that matches the applicant.
        /// </summary>
        public virtual ObjectResult<SP_Overseas_All_ApplicantInformation_Result> SP_Overseas_All_ApplicantInformation(Nullable<int> applicantID)
        {
            var applicantIDParameter = applicantID.HasValue ?
                new ObjectParameter("ApplicantID", applicantID) :
                new ObjectParameter("ApplicantID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_Overseas_All_ApplicantInformation_Result>("SP_Overseas_All_ApplicantInformation", applicantIDParameter);
        }
    
        /// <summary>
        /// Differs from SP_EmployeeAvailablity in its third argument: a ProjectMonitorID takes the
        /// place of Category. Both date bounds are optional and unchecked here.
        /// </summary>
        public virtual ObjectResult<SP_New_EmployeeAvailablity_Result> SP_New_EmployeeAvailablity(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<int> projectMonitorID)
        {
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            var projectMonitorIDParameter = projectMonitorID.HasValue ?
                new ObjectParameter("ProjectMonitorID", projectMonitorID) :
                new ObjectParameter("ProjectMonitorID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_New_EmployeeAvailablity_Result>("SP_New_EmployeeAvailablity", startDateParameter, endDateParameter, projectMonitorIDParameter);
        }
    
        /// <summary>
        /// Takes one optional ProjectMonitorID, like SP_GetPMEmployeeDetails, but calls a different
        /// procedure and returns a different result type.
        /// </summary>
        public virtual ObjectResult<SP_EmployeeMobalizationData_Result> SP_EmployeeMobalizationData(Nullable<int> projectMonitorID)
        {
            var projectMonitorIDParameter = projectMonitorID.HasValue ?
                new ObjectParameter("ProjectMonitorID", projectMonitorID) :
                new ObjectParameter("ProjectMonitorID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_EmployeeMobalizationData_Result>("SP_EmployeeMobalizationData", projectMonitorIDParameter);
        }
    
        /// <summary>
        /// Equipment counterpart of the availability calls: an optional date range plus an
        /// EquipmentMonitorID, each sent as a typed NULL when absent.
        /// </summary>
        public virtual ObjectResult<SP_EquipmentAvailablity_Result> SP_EquipmentAvailablity(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<int> equipmentMonitorID)
        {
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            var equipmentMonitorIDParameter = equipmentMonitorID.HasValue ?
                new ObjectParameter("EquipmentMonitorID", equipmentMonitorID) :
                new ObjectParameter("EquipmentMonitorID", typeof(int));
    
            // As with every generic wrapper here, the rows arrive as an ObjectResult that can be
            // enumerated only once, so copy them before reading them twice.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_EquipmentAvailablity_Result>("SP_EquipmentAvailablity", startDateParameter, endDateParameter, equipmentMonitorIDParameter);
        }
    }
}
