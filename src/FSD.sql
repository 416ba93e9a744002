-- Views and stored procedures of FSDEntities, in MariaDB SQL; loaded after the tables.
-- Coded values are SYSCODESD rows (CODE_REF -> DESCRIPTION), one SYSCODESM group (CODEM_ID) each:
--   1 nationality, 2 religion, 3 interview type, 4 stage status (1 pending, 2 selected or accepted,
--   3 rejected; for applicants, interviews, safety orientations, plant IDs and offers), 5 medical
--   status (1 FIT, 2 UNFIT), 6 allowance type, 7 bank, 8 bank branch, 9 qualification,
--   10 item category, 11 PPE kit status (1 assigned, 2 returned), 12 equipment owner type.
-- Employment types are named Local, Overseas, Work Visit and Permanent. A null stage status counts
-- as pending. An employee's project is the latest ProjectMonitorEmployee row; an assignment runs
-- from its StartDate to the project's end date (open when null).

CREATE FUNCTION CodeName(CodeGroup INT, CodeRef INT) RETURNS LONGTEXT READS SQL DATA
RETURN (SELECT d.DESCRIPTION FROM SYSCODESD d WHERE d.CODEM_ID = CodeGroup AND d.CODE_REF = CodeRef);

-- Recruitment and applicants
CREATE VIEW VW_ViewManPowerRequest AS SELECT m.ManpowerRequestID FROM ManpowerRequest m;
CREATE VIEW VW_View_RFQ_ManpowerRequest AS SELECT r.RFQ_ManpowerRequestID FROM RFQ_ManpowerRequest r;
CREATE VIEW VW_LocalManpowerDetails AS SELECT m.ManpowerRequestID FROM ManpowerRequest m JOIN EmployeementType t ON t.EmployeementTypeID = m.EmployeementTypeID WHERE t.EmployeementTypeName = 'Local';
CREATE VIEW VW_OverseasManpowerDetails AS SELECT m.ManpowerRequestID FROM ManpowerRequest m JOIN EmployeementType t ON t.EmployeementTypeID = m.EmployeementTypeID WHERE t.EmployeementTypeName = 'Overseas';
CREATE VIEW VW_WorkVisitManpowerDetails AS SELECT m.ManpowerRequestID FROM ManpowerRequest m JOIN EmployeementType t ON t.EmployeementTypeID = m.EmployeementTypeID WHERE t.EmployeementTypeName = 'Work Visit';
CREATE VIEW VW_GetApplicantDropdownList AS SELECT a.ApplicantID FROM ApplicantCVRegistration a;
CREATE VIEW VW_PreInterView_Details AS SELECT p.ID FROM PreInterview p;
CREATE VIEW VW_SaftyOrientationDetails AS SELECT s.ID FROM ApplicantSafetyOrientation s;
CREATE VIEW VW_PlantIDDetails AS SELECT p.ID FROM ApplicantPlantID p;
CREATE VIEW VW_View_EmployeeDocumentDetails AS SELECT d.ID FROM ApplicantDocument d;
CREATE VIEW VW_Applicant_IneterviewPlan AS
SELECT a.ApplicantID, a.FullName, a.IqumaID, c.CategoryName, ag.AgencyName, cl.ClientName, ip.ProjectMonitorID, CodeName(3, ip.InterviewType) AS InterviewTypeName,
  ip.InterviewAvailablity, ip.Status, ip.ID, ip.InterviewTakenBy, DATE_FORMAT(ip.InterviewDate, '%d/%m/%Y') AS InterviewDates, a.EmployeementTypeID, t.EmployeementTypeName, ip.InterviewLocation
FROM ApplicantCVRegistration a
LEFT JOIN InterviewPlan ip ON ip.ID = (SELECT MAX(x.ID) FROM InterviewPlan x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN Category c ON c.CategoryID = a.CategoryID LEFT JOIN ManpowerAgency ag ON ag.AgencyID = a.AgencyID
LEFT JOIN EmployeementType t ON t.EmployeementTypeID = a.EmployeementTypeID
LEFT JOIN ProjectMonitorMaster pm ON pm.ProjectMonitorID = ip.ProjectMonitorID LEFT JOIN Client cl ON cl.ClientID = pm.CustomerID;
CREATE VIEW VW_ApplicantPPEKitDetails AS
SELECT e.EmployeeID, e.FullName, e.EmployeeNumber, c.CategoryName, cl.ClientName, pme.ProjectMonitorID, t.EmployeementTypeName, e.EmployeementTypeID, ag.AgencyName, k.Status, k.SubmitedDocs
FROM Employee e JOIN ApplicantPPEKit k ON k.ID = (SELECT MAX(x.ID) FROM ApplicantPPEKit x WHERE x.EmployeeID = e.EmployeeID)
LEFT JOIN Category c ON c.CategoryID = e.CategoryID LEFT JOIN EmployeementType t ON t.EmployeementTypeID = e.EmployeementTypeID LEFT JOIN ManpowerAgency ag ON ag.AgencyID = e.AgencyID
LEFT JOIN ProjectMonitorEmployee pme ON pme.PME_ID = (SELECT MAX(x.PME_ID) FROM ProjectMonitorEmployee x WHERE x.EmployeeID = e.EmployeeID)
LEFT JOIN ProjectMonitorMaster pm ON pm.ProjectMonitorID = pme.ProjectMonitorID LEFT JOIN Client cl ON cl.ClientID = pm.CustomerID;

CREATE PROCEDURE SP_View_ApplicantDetails()
SELECT a.ApplicantID, a.EmployeementTypeID, a.FullName, a.IqumaID, a.CategoryID, a.SupplierID, a.DOB, a.Nationality, a.Religion, a.Status, a.CreatedBy, a.CreatedDate, a.ModifiedBy, a.ModifiedDate,
  c.CategoryName, s.SupplierName, CodeName(1, a.Nationality) AS NationalityName, CodeName(2, a.Religion) AS ReligionName
FROM ApplicantCVRegistration a LEFT JOIN Category c ON c.CategoryID = a.CategoryID LEFT JOIN Supplier s ON s.SupplierID = a.SupplierID ORDER BY a.ApplicantID;
CREATE PROCEDURE SP_ViewCandidateRegister()
SELECT a.ApplicantID AS CandRegisterNo, a.FirstName, a.MiddleName, a.LastName, a.Gender, a.MaritalStatus, a.Nationality, a.Religion, a.Experience, a.CurrentCompany, a.CurrentPosition,
  a.CurrentSalary, a.CurrentSalCurrency, a.AppliedPosition, a.ExpectedSalary, a.ExpectSalCurrency, a.CV_FilePath, a.Candi_Photo, a.PassportNo, a.Passport_FilePath, a.MobileNumber, a.Email,
  a.AlternativePhNumb, a.Status, a.CreatedBy, a.CreatedDate, a.ModifiedBy, a.ModifiedDate, a.NoticePeriod, CodeName(1, a.Nationality) AS NationalityName
FROM ApplicantCVRegistration a ORDER BY a.ApplicantID;
CREATE PROCEDURE SP_ViewInterViewPlanDetails()
SELECT ip.ID, ip.ApplicantID AS CandRegisterNo, ip.InterviewType, ip.InterviewTakenBy, ip.InterviewDate, ip.InterviewTime, ip.Status, a.Status AS InterviewStatus, ip.Feedback, ip.CreatedBy,
  ip.CreatedDate, ip.ModifiedBy, ip.ModifiedDate, CodeName(3, ip.InterviewType) AS InterviewTypeName, a.FullName AS CandidateName
FROM InterviewPlan ip LEFT JOIN ApplicantCVRegistration a ON a.ApplicantID = ip.ApplicantID ORDER BY ip.ID;
CREATE PROCEDURE SP_View_UploadApplicant(IN CategoryID INT, IN SupplierID INT, IN Nationality INT, IN Religion INT)
SELECT (SELECT c.CategoryName FROM Category c WHERE c.CategoryID = CategoryID) AS CategoryName, (SELECT s.SupplierName FROM Supplier s WHERE s.SupplierID = SupplierID) AS SupplierName,
  CodeName(1, Nationality) AS NationalityName, CodeName(2, Religion) AS ReligionName;
CREATE PROCEDURE SP_GetUploadExcelData(IN CategoryName VARCHAR(255), IN SupplierName VARCHAR(255), IN NationalityName VARCHAR(255), IN ReligionName VARCHAR(255))
SELECT c.CategoryID, (SELECT MIN(s.SupplierID) FROM Supplier s WHERE s.SupplierName = SupplierName) AS SupplierID,
  (SELECT MIN(d.CODE_REF) FROM SYSCODESD d WHERE d.CODEM_ID = 1 AND d.DESCRIPTION = NationalityName) AS NationalityID,
  (SELECT MIN(d.CODE_REF) FROM SYSCODESD d WHERE d.CODEM_ID = 2 AND d.DESCRIPTION = ReligionName) AS ReligionID
FROM Category c WHERE c.CategoryName = CategoryName ORDER BY c.CategoryID LIMIT 1;
CREATE PROCEDURE SP_Local_All_ApplicantInformation(IN ApplicantID INT)
SELECT a.ApplicantID, a.FullName, a.IqumaID, c.CategoryName, t.EmployeementTypeName, CodeName(4, ip.Status) AS InterviewStatusName, DATE_FORMAT(ip.InterviewDate, '%d/%m/%Y') AS InterviewDate,
  ip.InterviewTakenBy, CodeName(3, ip.InterviewType) AS InterviewTypeName, DATE_FORMAT(so.OrientationDate, '%d/%m/%Y') AS SafetyOrientationDates, CodeName(4, so.Status) AS SaftyOrientationStatusName,
  pl.PlantIDName, DATE_FORMAT(ob.JoiningDate, '%d/%m/%Y') AS JoiningDate, o.OfferLetterNo, e.EmployeeID, e.EmployeeNumber, s.SupplierName, pm.ProjectMonitorID, pm.ProjectName, cl.ClientName,
  (SELECT GROUP_CONCAT(dt.DocumentTypeName ORDER BY d.ID SEPARATOR ', ') FROM ApplicantDocument d JOIN DocumentType dt ON dt.DocumentTypeID = d.DocumentTypeID WHERE d.ApplicantID = a.ApplicantID) AS SubmitedDocuments,
  k.SubmitedDocs, CodeName(11, k.Status) AS PPEKit, CodeName(4, a.Status) AS SelectionStatus
FROM ApplicantCVRegistration a
LEFT JOIN Category c ON c.CategoryID = a.CategoryID LEFT JOIN EmployeementType t ON t.EmployeementTypeID = a.EmployeementTypeID LEFT JOIN Supplier s ON s.SupplierID = a.SupplierID
LEFT JOIN InterviewPlan ip ON ip.ID = (SELECT MAX(x.ID) FROM InterviewPlan x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN ApplicantSafetyOrientation so ON so.ID = (SELECT MAX(x.ID) FROM ApplicantSafetyOrientation x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN ApplicantPlantID pl ON pl.ID = (SELECT MAX(x.ID) FROM ApplicantPlantID x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN EmployeeOfferDetail o ON o.ID = (SELECT MAX(x.ID) FROM EmployeeOfferDetail x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN EmployeeOnBoard ob ON ob.ID = (SELECT MAX(x.ID) FROM EmployeeOnBoard x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN Employee e ON e.EmployeeID = (SELECT MAX(x.EmployeeID) FROM Employee x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN ApplicantPPEKit k ON k.ID = (SELECT MAX(x.ID) FROM ApplicantPPEKit x WHERE x.EmployeeID = e.EmployeeID)
LEFT JOIN ProjectMonitorMaster pm ON pm.ProjectMonitorID = ip.ProjectMonitorID LEFT JOIN Client cl ON cl.ClientID = pm.CustomerID
WHERE a.ApplicantID = ApplicantID AND t.EmployeementTypeName = 'Local';
CREATE PROCEDURE SP_Local_Dashboard()
WITH a AS (SELECT a.ApplicantID, a.Status FROM ApplicantCVRegistration a JOIN EmployeementType t ON t.EmployeementTypeID = a.EmployeementTypeID WHERE t.EmployeementTypeName = 'Local'),
  ip AS (SELECT x.Status FROM InterviewPlan x JOIN a ON a.ApplicantID = x.ApplicantID),
  so AS (SELECT x.Status FROM ApplicantSafetyOrientation x JOIN a ON a.ApplicantID = x.ApplicantID),
  pl AS (SELECT x.Status FROM ApplicantPlantID x JOIN a ON a.ApplicantID = x.ApplicantID),
  k AS (SELECT k.Status FROM ApplicantPPEKit k JOIN Employee e ON e.EmployeeID = k.EmployeeID JOIN EmployeementType t ON t.EmployeementTypeID = e.EmployeementTypeID WHERE t.EmployeementTypeName = 'Local')
SELECT (SELECT COUNT(*) FROM a) AS TotalApplicants, (SELECT COUNT(*) FROM a WHERE COALESCE(a.Status, 1) = 1) AS TotalPendingLocalApplicants, (SELECT COUNT(*) FROM a WHERE a.Status = 2) AS TotalSelectedLocalApplicants,
  (SELECT COUNT(*) FROM ip WHERE COALESCE(ip.Status, 1) = 1) AS PendingInterviews, (SELECT COUNT(*) FROM ip WHERE ip.Status = 2) AS SelectedInterviews,
  (SELECT COUNT(*) FROM so WHERE COALESCE(so.Status, 1) = 1) AS PendingSaftyorientation, (SELECT COUNT(*) FROM so WHERE so.Status = 2) AS SelectSaftyorientation,
  (SELECT COUNT(*) FROM pl WHERE COALESCE(pl.Status, 1) = 1) AS PendingPlantID, (SELECT COUNT(*) FROM pl WHERE pl.Status = 2) AS SelectPlantID,
  (SELECT COUNT(*) FROM k WHERE k.Status = 1) AS AssignedPPEKit, (SELECT COUNT(*) FROM k WHERE k.Status = 2) AS ReturnPPEKit;

-- Overseas onboarding
CREATE VIEW VW_VisaMedicalTest AS SELECT m.ID FROM VisaMedical m;
CREATE VIEW VW_VisaProcessDetails AS SELECT v.ID FROM VisaProcess v;
CREATE VIEW VW_TravelTicketProcess AS SELECT t.ID FROM TravelTicketProcess t;
CREATE VIEW VW_JobOffer_OverseasApplicant AS SELECT a.ApplicantID FROM ApplicantCVRegistration a JOIN EmployeementType t ON t.EmployeementTypeID = a.EmployeementTypeID
WHERE t.EmployeementTypeName = 'Overseas' AND EXISTS (SELECT 1 FROM InterviewPlan x WHERE x.ApplicantID = a.ApplicantID AND x.Status = 2);
CREATE VIEW VW_VisaMedical_OverseasApplicant AS SELECT a.ApplicantID FROM ApplicantCVRegistration a JOIN EmployeementType t ON t.EmployeementTypeID = a.EmployeementTypeID
WHERE t.EmployeementTypeName = 'Overseas' AND EXISTS (SELECT 1 FROM EmployeeOfferDetail x WHERE x.ApplicantID = a.ApplicantID AND x.OfferStatus = 2);
CREATE VIEW VW_OnBoardChecklist_Overseas AS SELECT a.ApplicantID FROM ApplicantCVRegistration a JOIN EmployeementType t ON t.EmployeementTypeID = a.EmployeementTypeID
WHERE t.EmployeementTypeName = 'Overseas' AND EXISTS (SELECT 1 FROM TravelTicketProcess x WHERE x.ApplicantID = a.ApplicantID);
CREATE VIEW VW_EmployeeOnBoarding_Overseas AS SELECT a.ApplicantID FROM ApplicantCVRegistration a JOIN EmployeementType t ON t.EmployeementTypeID = a.EmployeementTypeID
WHERE t.EmployeementTypeName = 'Overseas' AND EXISTS (SELECT 1 FROM EmployeeOnBoard x WHERE x.ApplicantID = a.ApplicantID);
CREATE VIEW VW_EmployeeOfferDetails AS
SELECT o.ID, o.ApplicantID, o.OfferLetterNo, o.WorkLocation, o.LeaveCycle, o.OfferDate, o.OfferExpireDate, o.BasicSalary, o.TotalAllowance, o.TotalSalary, o.OfferStatus, o.NoticePeriod, o.Remarks,
  o.CreatedBy, o.CreatedDate, o.ModifiedBy, o.ModifiedDate, o.OfferLetterFile, a.FullName, c.CategoryName, o.ApprovalBy, o.ApprovalDate
FROM EmployeeOfferDetail o LEFT JOIN ApplicantCVRegistration a ON a.ApplicantID = o.ApplicantID LEFT JOIN Category c ON c.CategoryID = a.CategoryID;
CREATE VIEW VW_EmployeeOnBoarding AS
SELECT a.ApplicantID, a.FullName, a.IqumaID, c.CategoryName, s.SupplierName, cl.ClientName, ob.ID IS NOT NULL AS EmployeeOnBoarding, ob.Status, DATE_FORMAT(ob.JoiningDate, '%d/%m/%Y') AS JoiningDate,
  o.OfferLetterNo, e.EmployeeNumber, ob.ProjectMonitorID
FROM ApplicantCVRegistration a
JOIN EmployeeOfferDetail o ON o.ID = (SELECT MAX(x.ID) FROM EmployeeOfferDetail x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN EmployeeOnBoard ob ON ob.ID = (SELECT MAX(x.ID) FROM EmployeeOnBoard x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN Employee e ON e.EmployeeID = (SELECT MAX(x.EmployeeID) FROM Employee x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN Category c ON c.CategoryID = a.CategoryID LEFT JOIN Supplier s ON s.SupplierID = a.SupplierID
LEFT JOIN ProjectMonitorMaster pm ON pm.ProjectMonitorID = ob.ProjectMonitorID LEFT JOIN Client cl ON cl.ClientID = pm.CustomerID;

CREATE PROCEDURE SP_ViewVisaMedicalTest()
SELECT m.ID, m.ApplicantID AS CandRegisterNo, m.MedicalCheckupLocation, m.MedicalCheckupDate, m.MedicalStatus, m.Remarks, m.CreatedBy, m.CreatedDate, m.ModifiedBy, m.ModifiedDate,
  a.FullName AS CandidateName, CodeName(5, m.MedicalStatus) AS MedicalStatusName
FROM VisaMedical m LEFT JOIN ApplicantCVRegistration a ON a.ApplicantID = m.ApplicantID ORDER BY m.ID;
CREATE PROCEDURE SP_View_EmployeeOnBoarding(IN ApplicantID INT)
SELECT a.ApplicantID, a.FullName, c.CategoryName, o.OfferLetterNo, o.TotalSalary, o.OfferStatus, m.MedicalStatus, v.VisaNumber, ag.AgencyName AS VisaAgencyName,
  IF(v.ID IS NULL, NULL, v.VisaNumber IS NOT NULL) AS VisaStatus, tt.TicketNumber, tt.ArrivalDate, tt.AirlinesName, ag.AgencyName, ob.AccomodationRequired, ob.AirportTransportRequired
FROM ApplicantCVRegistration a
JOIN EmployeeOfferDetail o ON o.ID = (SELECT MAX(x.ID) FROM EmployeeOfferDetail x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN VisaMedical m ON m.ID = (SELECT MAX(x.ID) FROM VisaMedical x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN VisaProcess v ON v.ID = (SELECT MAX(x.ID) FROM VisaProcess x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN TravelTicketProcess tt ON tt.ID = (SELECT MAX(x.ID) FROM TravelTicketProcess x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN EmployeeOnBoard ob ON ob.ID = (SELECT MAX(x.ID) FROM EmployeeOnBoard x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN Category c ON c.CategoryID = a.CategoryID LEFT JOIN ManpowerAgency ag ON ag.AgencyID = a.AgencyID
WHERE ApplicantID IS NULL OR a.ApplicantID = ApplicantID ORDER BY a.ApplicantID;
CREATE PROCEDURE SP_LocalOfferLetterReport(IN ApplicantID INT)
SELECT a.ApplicantID, a.FullName, o.OfferStatus AS Status, o.OfferLetterNo, ob.JoiningDate, e.EmployeeID
FROM ApplicantCVRegistration a JOIN EmployeementType t ON t.EmployeementTypeID = a.EmployeementTypeID
JOIN EmployeeOfferDetail o ON o.ID = (SELECT MAX(x.ID) FROM EmployeeOfferDetail x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN EmployeeOnBoard ob ON ob.ID = (SELECT MAX(x.ID) FROM EmployeeOnBoard x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN Employee e ON e.EmployeeID = (SELECT MAX(x.EmployeeID) FROM Employee x WHERE x.ApplicantID = a.ApplicantID)
WHERE t.EmployeementTypeName = 'Local' AND (ApplicantID IS NULL OR a.ApplicantID = ApplicantID) ORDER BY a.ApplicantID;
CREATE PROCEDURE SP_Overseas_All_ApplicantInformation(IN ApplicantID INT)
SELECT a.ApplicantID, a.FullName, a.IqumaID, c.CategoryName, t.EmployeementTypeName, ag.AgencyName, CodeName(4, ip.Status) AS InterviewStatusName, DATE_FORMAT(ip.InterviewDate, '%d/%m/%Y') AS InterviewDate,
  ip.InterviewTakenBy, o.OfferLetterNo, o.OfferStatus, DATE_FORMAT(o.OfferDate, '%d/%m/%Y') AS OfferDate, CodeName(5, m.MedicalStatus) AS MedicalStatusName, v.VisaNumber, v.VisaType,
  tt.TicketNumber, tt.AirlinesName, tt.FromLocation, tt.ToLocation, IF(ob.AirportTransportRequired, 'Yes', 'No') AS AirportTransport, b.BuildingnName AS Accomodation,
  rc.RoomCategory1 AS AccomodationTypeName, DATE_FORMAT(ob.JoiningDate, '%d/%m/%Y') AS JoiningDate, e.EmployeeID, e.EmployeeNumber, pm.ProjectMonitorID, pm.ProjectName, cl.ClientName
FROM ApplicantCVRegistration a
JOIN EmployeementType t ON t.EmployeementTypeID = a.EmployeementTypeID
LEFT JOIN InterviewPlan ip ON ip.ID = (SELECT MAX(x.ID) FROM InterviewPlan x WHERE x.ApplicantID = a.ApplicantID)
JOIN ProjectMonitorMaster pm ON pm.ProjectMonitorID = ip.ProjectMonitorID LEFT JOIN Client cl ON cl.ClientID = pm.CustomerID
LEFT JOIN EmployeeOfferDetail o ON o.ID = (SELECT MAX(x.ID) FROM EmployeeOfferDetail x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN VisaMedical m ON m.ID = (SELECT MAX(x.ID) FROM VisaMedical x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN VisaProcess v ON v.ID = (SELECT MAX(x.ID) FROM VisaProcess x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN TravelTicketProcess tt ON tt.ID = (SELECT MAX(x.ID) FROM TravelTicketProcess x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN EmployeeOnBoard ob ON ob.ID = (SELECT MAX(x.ID) FROM EmployeeOnBoard x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN Employee e ON e.EmployeeID = (SELECT MAX(x.EmployeeID) FROM Employee x WHERE x.ApplicantID = a.ApplicantID)
LEFT JOIN EmployeeAcoommdation ea ON ea.EmployeeAcoommdationID = (SELECT MAX(x.EmployeeAcoommdationID) FROM EmployeeAcoommdation x WHERE x.EmployeeID = e.EmployeeID)
LEFT JOIN Accommodation ac ON ac.AccommodationID = ea.AccommodationID LEFT JOIN Building b ON b.BuildingID = ac.BuildingID
LEFT JOIN Room r ON r.RoomID = ac.RoomID LEFT JOIN RoomCategory rc ON rc.RoomCategoryID = r.RoomCategoryID
LEFT JOIN Category c ON c.CategoryID = a.CategoryID LEFT JOIN ManpowerAgency ag ON ag.AgencyID = a.AgencyID
WHERE a.ApplicantID = ApplicantID AND t.EmployeementTypeName = 'Overseas';
CREATE PROCEDURE SP_Overseas_Dashboard()
WITH a AS (SELECT a.ApplicantID, a.Status FROM ApplicantCVRegistration a JOIN EmployeementType t ON t.EmployeementTypeID = a.EmployeementTypeID WHERE t.EmployeementTypeName = 'Overseas'),
  ip AS (SELECT x.Status FROM InterviewPlan x JOIN a ON a.ApplicantID = x.ApplicantID),
  o AS (SELECT x.OfferStatus FROM EmployeeOfferDetail x JOIN a ON a.ApplicantID = x.ApplicantID),
  m AS (SELECT x.MedicalStatus FROM VisaMedical x JOIN a ON a.ApplicantID = x.ApplicantID)
SELECT (SELECT COUNT(*) FROM a) AS TotalApplicants, (SELECT COUNT(*) FROM a WHERE COALESCE(a.Status, 1) = 1) AS TotalPendingLocalApplicants, (SELECT COUNT(*) FROM a WHERE a.Status = 2) AS TotalSelectedLocalApplicants,
  (SELECT COUNT(*) FROM ip WHERE COALESCE(ip.Status, 1) = 1) AS PendingInterviews, (SELECT COUNT(*) FROM ip WHERE ip.Status = 2) AS SelectedInterviews,
  (SELECT COUNT(*) FROM o WHERE COALESCE(o.OfferStatus, 1) = 1) AS Pendingoffer, (SELECT COUNT(*) FROM o WHERE o.OfferStatus = 2) AS Selectoffer,
  (SELECT COUNT(*) FROM m WHERE m.MedicalStatus = 1) AS MedicalFIT, (SELECT COUNT(*) FROM m WHERE m.MedicalStatus = 2) AS MedicalUNFIT,
  (SELECT COUNT(*) FROM VisaProcess x JOIN a ON a.ApplicantID = x.ApplicantID) AS VisaProcess, (SELECT COUNT(*) FROM TravelTicketProcess x JOIN a ON a.ApplicantID = x.ApplicantID) AS TravelTicket,
  (SELECT COUNT(*) FROM EmployeeOnBoard x JOIN a ON a.ApplicantID = x.ApplicantID) AS EmpOnBoard;

-- Employees and self-service
CREATE VIEW VW_WarriingLetterData AS SELECT w.ID FROM WarringLetter w;
CREATE VIEW VW_UsersInformation AS SELECT u.UserID FROM `User` u;
CREATE VIEW VW_EmployeeInformation1 AS
SELECT e.EmployeeID, e.EmployeeNumber, e.FullName, e.IsActive, ag.AgencyName, c.CategoryName, t.EmployeementTypeName, cl.ClientName, pme.ProjectMonitorID, pm.PurchaseOrderNumber, pm.CustomerID
FROM Employee e LEFT JOIN ManpowerAgency ag ON ag.AgencyID = e.AgencyID LEFT JOIN Category c ON c.CategoryID = e.CategoryID LEFT JOIN EmployeementType t ON t.EmployeementTypeID = e.EmployeementTypeID
LEFT JOIN ProjectMonitorEmployee pme ON pme.PME_ID = (SELECT MAX(x.PME_ID) FROM ProjectMonitorEmployee x WHERE x.EmployeeID = e.EmployeeID)
LEFT JOIN ProjectMonitorMaster pm ON pm.ProjectMonitorID = pme.ProjectMonitorID LEFT JOIN Client cl ON cl.ClientID = pm.CustomerID;
CREATE VIEW VW_EmployeeEndService AS
SELECT es.ID, es.EmployeeID, s.EndServiceName, es.Reason, es.Status, DATE_FORMAT(es.LastDateWork, '%d/%m/%Y') AS LastDateWorks, DATE_FORMAT(es.StopSalaryDate, '%d/%m/%Y') AS StopSalaryDates, e.EmployeeNumber, e.FullName
FROM Employee_EndService es LEFT JOIN EndService s ON s.EndServiceID = es.EndServiceID LEFT JOIN Employee e ON e.EmployeeID = es.EmployeeID;
CREATE VIEW VW_EmployeeDocumentData AS
SELECT d.ID, d.EmployeeID, d.DocumentTypeID, dt.DocumentTypeName, d.DocumentPath, e.EmployeeNumber, e.FullName, c.CategoryName, t.EmployeementTypeName, ag.AgencyName
FROM EmployeesDcoument d LEFT JOIN DocumentType dt ON dt.DocumentTypeID = d.DocumentTypeID LEFT JOIN Employee e ON e.EmployeeID = d.EmployeeID
LEFT JOIN Category c ON c.CategoryID = e.CategoryID LEFT JOIN EmployeementType t ON t.EmployeementTypeID = e.EmployeementTypeID LEFT JOIN ManpowerAgency ag ON ag.AgencyID = e.AgencyID;

CREATE PROCEDURE SP_ViewEmployee_Login()
SELECT l.ID, l.EmployeeNo, l.Password, l.LoginStatus, e.FullName AS EmployeeName
FROM Employee_Login l LEFT JOIN Employee e ON e.EmployeeID = (SELECT MIN(x.EmployeeID) FROM Employee x WHERE x.EmployeeNumber = l.EmployeeNo) ORDER BY l.ID;
CREATE PROCEDURE SP_ViewEmployeeAllowance(IN EmployeeNo VARCHAR(255))
SELECT al.ID, al.EmployeeNo, CAST(al.AllowanceType AS CHAR) AS AllowanceType, CodeName(6, al.AllowanceType) AS DESCRIPTION, al.AllowanceAmount
FROM EmployeeAllowance al WHERE al.EmployeeNo = EmployeeNo ORDER BY al.ID;
CREATE PROCEDURE SP_ViewEmployeeBankDetails(IN EmployeeNo VARCHAR(255))
SELECT b.ID, b.EmployeeNo, b.BankName, CodeName(7, b.BankName) AS BankNameData, b.BankBranch, CodeName(8, b.BankBranch) AS BankBranchName, b.BankCode, b.AccountNumber
FROM EmployeeBankDetail b WHERE b.EmployeeNo = EmployeeNo ORDER BY b.ID;
CREATE PROCEDURE SP_ViewEmployeeQualification(IN EmployeeNo VARCHAR(255))
SELECT q.ID, q.EmployeeNo, q.Qualification, CodeName(9, q.Qualification) AS DESCRIPTION, q.UniverSity, q.FromYear, q.ToYear
FROM EmployeeQualification q WHERE q.EmployeeNo = EmployeeNo ORDER BY q.ID;
CREATE PROCEDURE SP_GetEmployeeDetails(IN Search INT)
SELECT v.* FROM VW_EmployeeInformation1 v WHERE Search IS NULL OR v.EmployeeID = Search ORDER BY v.EmployeeID;
CREATE PROCEDURE SP_GetEmployeeClientCaterogery(IN ID VARCHAR(255))
SELECT e.IqumaID, e.FullName AS EmployeeName
FROM Employee e JOIN ProjectMonitorEmployee pme ON pme.PME_ID = (SELECT MAX(x.PME_ID) FROM ProjectMonitorEmployee x WHERE x.EmployeeID = e.EmployeeID)
JOIN ProjectMonitorMaster pm ON pm.ProjectMonitorID = pme.ProjectMonitorID WHERE CAST(pm.CustomerID AS CHAR) = ID ORDER BY e.EmployeeID;
CREATE PROCEDURE SP_HomeDashboard()
SELECT (SELECT COUNT(*) FROM ProjectMonitorMaster) AS ProjectMonitor, (SELECT COUNT(*) FROM Employee e WHERE e.IsActive = 1) AS ActiveEmployees,
  (SELECT COUNT(*) FROM Employee e WHERE NOT COALESCE(e.IsActive, 0)) AS InActiveEmployees,
  (SELECT COUNT(*) FROM Employee e JOIN EmployeementType t ON t.EmployeementTypeID = e.EmployeementTypeID WHERE t.EmployeementTypeName = 'Local') AS LocalEmployees,
  (SELECT COUNT(*) FROM Employee e JOIN EmployeementType t ON t.EmployeementTypeID = e.EmployeementTypeID WHERE t.EmployeementTypeName = 'Overseas') AS OverseasEmployees,
  (SELECT COUNT(*) FROM Employee e JOIN EmployeementType t ON t.EmployeementTypeID = e.EmployeementTypeID WHERE t.EmployeementTypeName = 'Permanent') AS PerminentEmployees,
  (SELECT COUNT(*) FROM `User` u WHERE EXISTS (SELECT 1 FROM MenuScreenAccess m WHERE m.UserRoleID = u.UserRoleID AND m.Status = 1)) AS UserAccess;

-- Attendance, overtime and timesheets. A second run for the same employee and month, or the same
-- period, replaces the rows of the first; the affected-row count then takes in the rows removed.
DELIMITER //
CREATE PROCEDURE SP_AddEmployee_OT(IN EmpNo VARCHAR(255), IN RegBy VARCHAR(255), IN MonthName VARCHAR(255), IN YearName INT,
  IN p01 VARCHAR(255), IN p02 VARCHAR(255), IN p03 VARCHAR(255), IN p04 VARCHAR(255), IN p05 VARCHAR(255), IN p06 VARCHAR(255), IN p07 VARCHAR(255), IN p08 VARCHAR(255),
  IN p09 VARCHAR(255), IN p10 VARCHAR(255), IN p11 VARCHAR(255), IN p12 VARCHAR(255), IN p13 VARCHAR(255), IN p14 VARCHAR(255), IN p15 VARCHAR(255), IN p16 VARCHAR(255),
  IN p17 VARCHAR(255), IN p18 VARCHAR(255), IN p19 VARCHAR(255), IN p20 VARCHAR(255), IN p21 VARCHAR(255), IN p22 VARCHAR(255), IN p23 VARCHAR(255), IN p24 VARCHAR(255),
  IN p25 VARCHAR(255), IN p26 VARCHAR(255), IN p27 VARCHAR(255), IN p28 VARCHAR(255), IN p29 VARCHAR(255), IN p30 VARCHAR(255), IN p31 VARCHAR(255), IN Bonus VARCHAR(255))
BEGIN
  DELETE o FROM EmployeeOverTimeRegistration o WHERE o.EmpNo = EmpNo AND o.MonthName = MonthName AND o.YearName = YearName;
  INSERT INTO EmployeeOverTimeRegistration (EmpNo, RegBy, MonthName, YearName, DayNo, OTHours, Bonus)
  SELECT EmpNo, RegBy, MonthName, YearName, d.DayNo, d.OTHours, Bonus FROM (
    SELECT 1 AS DayNo, p01 AS OTHours UNION ALL SELECT 2, p02 UNION ALL SELECT 3, p03 UNION ALL SELECT 4, p04 UNION ALL SELECT 5, p05 UNION ALL SELECT 6, p06 UNION ALL SELECT 7, p07
    UNION ALL SELECT 8, p08 UNION ALL SELECT 9, p09 UNION ALL SELECT 10, p10 UNION ALL SELECT 11, p11 UNION ALL SELECT 12, p12 UNION ALL SELECT 13, p13 UNION ALL SELECT 14, p14
    UNION ALL SELECT 15, p15 UNION ALL SELECT 16, p16 UNION ALL SELECT 17, p17 UNION ALL SELECT 18, p18 UNION ALL SELECT 19, p19 UNION ALL SELECT 20, p20 UNION ALL SELECT 21, p21
    UNION ALL SELECT 22, p22 UNION ALL SELECT 23, p23 UNION ALL SELECT 24, p24 UNION ALL SELECT 25, p25 UNION ALL SELECT 26, p26 UNION ALL SELECT 27, p27 UNION ALL SELECT 28, p28
    UNION ALL SELECT 29, p29 UNION ALL SELECT 30, p30 UNION ALL SELECT 31, p31) d WHERE d.OTHours IS NOT NULL;
END //
CREATE PROCEDURE GET_ATTENDANCEREPORT(IN STARTDATE DATETIME(6), IN ENDDATE DATETIME(6))
BEGIN
  DELETE r FROM EmployeeAttendance r WHERE r.StartDate <=> STARTDATE AND r.EndDate <=> ENDDATE;
  INSERT INTO EmployeeAttendance (EmployeeID, StartDate, EndDate, PresentDays, AbsentDays)
  SELECT d.EmployeeID, STARTDATE, ENDDATE, COUNT(DISTINCT IF(d.IsPresent, DATE(m.AttendanceDate), NULL)), COUNT(DISTINCT IF(d.IsPresent, NULL, DATE(m.AttendanceDate)))
  FROM EmployeeAttendanceDetail d JOIN EmployeeAttendanceMaster m ON m.ID = d.AttendanceMasterID
  WHERE (STARTDATE IS NULL OR DATE(m.AttendanceDate) >= DATE(STARTDATE)) AND (ENDDATE IS NULL OR DATE(m.AttendanceDate) <= DATE(ENDDATE)) GROUP BY d.EmployeeID;
END //
CREATE PROCEDURE SP_EmployeeWorkData(IN StartDate DATETIME(6), IN EndDate DATETIME(6), IN EmployeeID VARCHAR(255))
BEGIN
  DELETE t FROM EmployeeTimeSheet t WHERE CAST(t.EmployeeID AS CHAR) = EmployeeID AND t.WorkDate BETWEEN DATE(StartDate) AND EndDate;
  INSERT INTO EmployeeTimeSheet (EmployeeID, ProjectMonitorID, WorkDate)
  SELECT pme.EmployeeID, pme.ProjectMonitorID, DATE(StartDate) + INTERVAL s.seq DAY
  FROM seq_0_to_3660 s JOIN ProjectMonitorEmployee pme ON CAST(pme.EmployeeID AS CHAR) = EmployeeID
  JOIN ProjectMonitorMaster pm ON pm.ProjectMonitorID = pme.ProjectMonitorID
  WHERE DATE(StartDate) + INTERVAL s.seq DAY <= EndDate AND DATE(pme.StartDate) <= DATE(StartDate) + INTERVAL s.seq DAY
    AND (pm.Project_EndDate IS NULL OR DATE(pm.Project_EndDate) >= DATE(StartDate) + INTERVAL s.seq DAY);
END //
DELIMITER ;
CREATE PROCEDURE SP_GetEmployeeTimeSheet(IN StartDate DATETIME(6), IN ProjectMonitorID INT)
SELECT pm.ProjectMonitorID, pme.EmployeeID, e.EmployeeNumber, e.FullName, pme.StartDate, c.CategoryName, pme.attStatus
FROM ProjectMonitorEmployee pme JOIN ProjectMonitorMaster pm ON pm.ProjectMonitorID = pme.ProjectMonitorID LEFT JOIN Employee e ON e.EmployeeID = pme.EmployeeID LEFT JOIN Category c ON c.CategoryID = pme.Category
WHERE pm.ProjectMonitorID = ProjectMonitorID AND (StartDate IS NULL OR (DATE(pme.StartDate) <= DATE(StartDate) AND (pm.Project_EndDate IS NULL OR DATE(pm.Project_EndDate) >= DATE(StartDate)))) ORDER BY pme.PME_ID;
CREATE PROCEDURE SP_MonthEmployee(IN Month INT, IN Year INT)
SELECT d.Dates, DAY(d.Dates) AS Day, COUNT(DISTINCT a.EmployeeID) AS TotalEmployee, COUNT(DISTINCT IF(t.EmployeementTypeName = 'Local', a.EmployeeID, NULL)) AS LocalEmployee,
  COUNT(DISTINCT IF(t.EmployeementTypeName = 'Overseas', a.EmployeeID, NULL)) AS OverseasEmployee
FROM (SELECT MAKEDATE(Year, 1) + INTERVAL (Month - 1) MONTH + INTERVAL s.seq DAY AS Dates FROM seq_0_to_30 s WHERE s.seq < DAY(LAST_DAY(MAKEDATE(Year, 1) + INTERVAL (Month - 1) MONTH))) d
LEFT JOIN (SELECT DATE(m.AttendanceDate) AS Dates, ad.EmployeeID FROM EmployeeAttendanceMaster m JOIN EmployeeAttendanceDetail ad ON ad.AttendanceMasterID = m.ID WHERE ad.IsPresent) a ON a.Dates = d.Dates
LEFT JOIN Employee e ON e.EmployeeID = a.EmployeeID LEFT JOIN EmployeementType t ON t.EmployeementTypeID = e.EmployeementTypeID
GROUP BY d.Dates ORDER BY d.Dates;

-- Project monitoring, assignments and availability
CREATE VIEW VW_GetProjectMonitorData AS SELECT pm.ProjectMonitorID FROM ProjectMonitorMaster pm;
CREATE VIEW VW_ProjectEmployeesData AS SELECT pme.PME_ID FROM ProjectMonitorEmployee pme;
CREATE VIEW VW_GetEmployeeWorkDetails AS SELECT pme.PME_ID FROM ProjectMonitorEmployee pme;
CREATE VIEW VW_EmployeeNOTExistProject AS
SELECT e.EmployeeID, e.EmployeeNumber, e.FullName, t.EmployeementTypeName, c.CategoryName, CAST(NULL AS CHAR) AS ProjectMonitor, e.CategoryID, e.EmployeementTypeID, ag.AgencyName
FROM Employee e LEFT JOIN EmployeementType t ON t.EmployeementTypeID = e.EmployeementTypeID LEFT JOIN Category c ON c.CategoryID = e.CategoryID LEFT JOIN ManpowerAgency ag ON ag.AgencyID = e.AgencyID
WHERE NOT EXISTS (SELECT 1 FROM ProjectMonitorEmployee x WHERE x.EmployeeID = e.EmployeeID);

CREATE PROCEDURE SP_View_ProjectMonitorInformation()
SELECT pm.ProjectMonitorID, pm.PurchaseOrderNumber, pm.CustomerID, pm.PurchaseOrderValue, pm.ProjectManager, pm.FinanceManager, pm.Project_StartDate, pm.Project_EndDate, pm.ProjectType,
  pm.SiteCoOrdinater, pm.Location, pm.Latitude, pm.Longitude, pm.Project_Status, pm.CreatedBy, pm.CreatedDate, pm.ModifiedBy, pm.ModifiedDate, pm.ProjectName, cl.ClientName,
  (SELECT x.FullName FROM Employee x WHERE CAST(x.EmployeeID AS CHAR) = pm.ProjectManager) AS ProjectManagerName,
  (SELECT x.FullName FROM Employee x WHERE CAST(x.EmployeeID AS CHAR) = pm.SiteCoOrdinater) AS SiteCoOrdinaterName,
  l.LocationName, pt.ProjectTypeName, (SELECT x.FullName FROM Employee x WHERE CAST(x.EmployeeID AS CHAR) = pm.FinanceManager) AS FinanceManagerName
FROM ProjectMonitorMaster pm LEFT JOIN Client cl ON cl.ClientID = pm.CustomerID LEFT JOIN Location l ON CAST(l.LocationID AS CHAR) = pm.Location
LEFT JOIN ProjectType pt ON pt.ProjectTypeID = pm.ProjectType ORDER BY pm.ProjectMonitorID;
CREATE PROCEDURE SP_GetPMEmployeeDetails(IN ProjectMonitorID INT)
SELECT pme.EmployeeID, e.EmployeeNumber, e.FullName, c.CategoryName
FROM ProjectMonitorEmployee pme LEFT JOIN Employee e ON e.EmployeeID = pme.EmployeeID LEFT JOIN Category c ON c.CategoryID = pme.Category
WHERE ProjectMonitorID IS NULL OR pme.ProjectMonitorID = ProjectMonitorID ORDER BY pme.PME_ID;
CREATE PROCEDURE SP_GetCouuntProjectEmployees(IN ProjectMonitorID INT)
SELECT d.ProjectMonitorID, d.Quantity, d.Category, c.CategoryName,
  (SELECT COUNT(*) FROM ProjectMonitorEmployee x LEFT JOIN Employee e ON e.EmployeeID = x.EmployeeID WHERE x.ProjectMonitorID = d.ProjectMonitorID AND x.Category = d.Category
    AND (d.EmployeementTypeID IS NULL OR e.EmployeementTypeID = d.EmployeementTypeID)) AS AssignedEmployees, t.EmployeementTypeName
FROM ProjectMonitorDetail d LEFT JOIN Category c ON c.CategoryID = d.Category LEFT JOIN EmployeementType t ON t.EmployeementTypeID = d.EmployeementTypeID
WHERE ProjectMonitorID IS NULL OR d.ProjectMonitorID = ProjectMonitorID ORDER BY d.PMD_ID;
CREATE PROCEDURE EmployeeCountCategoryWise(IN ProjectMonitorID INT)
SELECT pme.Category, COUNT(*) AS AssignedEmployees FROM ProjectMonitorEmployee pme WHERE pme.ProjectMonitorID = ProjectMonitorID GROUP BY pme.Category ORDER BY pme.Category;
CREATE PROCEDURE SP_GetEmployeeWorkDetails(IN ProjectMonitorID INT, IN EmployeeID INT)
SELECT pme.PME_ID, pme.ProjectMonitorID, pme.EmployeeID, pme.StartDate, e.EmployeeNumber, e.FullName, c.CategoryName
FROM ProjectMonitorEmployee pme LEFT JOIN Employee e ON e.EmployeeID = pme.EmployeeID LEFT JOIN Category c ON c.CategoryID = pme.Category
WHERE (ProjectMonitorID IS NULL OR pme.ProjectMonitorID = ProjectMonitorID) AND (EmployeeID IS NULL OR pme.EmployeeID = EmployeeID) ORDER BY pme.PME_ID;
CREATE PROCEDURE SP_EmployeeMobalizationData(IN ProjectMonitorID INT)
SELECT e.EmployeeID, e.EmployeeNumber, e.FullName, c.CategoryName, e.CategoryID, e.IsActive, e.EmployeementTypeID, t.EmployeementTypeName, DATE_FORMAT(pme.StartDate, '%d/%m/%Y') AS MobilizationDates,
  pme.MobalizationStatus AS Status, ag.AgencyName, pm.ProjectName, pme.ProjectMonitorID
FROM ProjectMonitorEmployee pme JOIN Employee e ON e.EmployeeID = pme.EmployeeID LEFT JOIN ProjectMonitorMaster pm ON pm.ProjectMonitorID = pme.ProjectMonitorID
LEFT JOIN Category c ON c.CategoryID = e.CategoryID LEFT JOIN EmployeementType t ON t.EmployeementTypeID = e.EmployeementTypeID LEFT JOIN ManpowerAgency ag ON ag.AgencyID = e.AgencyID
WHERE ProjectMonitorID IS NULL OR pme.ProjectMonitorID = ProjectMonitorID ORDER BY pme.PME_ID;
CREATE PROCEDURE SP_EmployeeAvailablity(IN StartDate DATETIME(6), IN EndDate DATETIME(6), IN Category INT)
SELECT e.EmployeeID, e.EmployeeNumber, e.FullName, c.CategoryName
FROM Employee e LEFT JOIN Category c ON c.CategoryID = e.CategoryID
WHERE e.IsActive = 1 AND (Category IS NULL OR e.CategoryID = Category) AND NOT EXISTS (SELECT 1 FROM ProjectMonitorEmployee x JOIN ProjectMonitorMaster pm ON pm.ProjectMonitorID = x.ProjectMonitorID
  WHERE x.EmployeeID = e.EmployeeID AND (EndDate IS NULL OR x.StartDate IS NULL OR DATE(x.StartDate) <= DATE(EndDate)) AND (StartDate IS NULL OR pm.Project_EndDate IS NULL OR DATE(pm.Project_EndDate) >= DATE(StartDate)))
ORDER BY e.EmployeeID;
CREATE PROCEDURE SP_New_EmployeeAvailablity(IN StartDate DATETIME(6), IN EndDate DATETIME(6), IN ProjectMonitorID INT)
SELECT e.EmployeeID, e.EmployeeNumber, e.FullName, c.CategoryName, e.CategoryID, e.IsActive, e.EmployeementTypeID, t.EmployeementTypeName, ag.AgencyName
FROM Employee e LEFT JOIN Category c ON c.CategoryID = e.CategoryID LEFT JOIN EmployeementType t ON t.EmployeementTypeID = e.EmployeementTypeID LEFT JOIN ManpowerAgency ag ON ag.AgencyID = e.AgencyID
WHERE e.IsActive = 1 AND (ProjectMonitorID IS NULL OR e.CategoryID IN (SELECT d.Category FROM ProjectMonitorDetail d WHERE d.ProjectMonitorID = ProjectMonitorID))
  AND NOT EXISTS (SELECT 1 FROM ProjectMonitorEmployee x JOIN ProjectMonitorMaster pm ON pm.ProjectMonitorID = x.ProjectMonitorID
  WHERE x.EmployeeID = e.EmployeeID AND (EndDate IS NULL OR x.StartDate IS NULL OR DATE(x.StartDate) <= DATE(EndDate)) AND (StartDate IS NULL OR pm.Project_EndDate IS NULL OR DATE(pm.Project_EndDate) >= DATE(StartDate)))
ORDER BY e.EmployeeID;

-- Accommodation and transport
CREATE VIEW VW_VehicleDetails AS SELECT v.VehicleID FROM Vehicle v;
CREATE VIEW VW_GetTransportationReqDetails AS SELECT d.ID FROM TransportationRequestDetail d;
CREATE VIEW VW_GetTransportationRequestMaster AS SELECT m.RequestID FROM TransportationRequestMaster m;
CREATE VIEW VW_AccommodationDetails AS
SELECT a.AccommodationID, b.BuildingnName, rc.RoomCategory1 AS RoomCategory, r.RoomNumber, a.Status, a.IsActive
FROM Accommodation a LEFT JOIN Building b ON b.BuildingID = a.BuildingID LEFT JOIN Room r ON r.RoomID = a.RoomID LEFT JOIN RoomCategory rc ON rc.RoomCategoryID = r.RoomCategoryID;
CREATE VIEW VW_EmployeeAccommodation AS
SELECT ea.EmployeeAcoommdationID, ea.AccommodationID, b.BuildingnName, r.RoomNumber, rc.RoomCategory1 AS RoomCategory, e.EmployeeNumber, ea.Status, a.BuildingID, a.RoomID,
  DATE_FORMAT(ea.CheckINDate, '%d/%m/%Y') AS CheckINDates, DATE_FORMAT(ea.CheckOutDate, '%d/%m/%Y') AS CheckOutDates, ea.Remarks, e.FullName
FROM EmployeeAcoommdation ea LEFT JOIN Accommodation a ON a.AccommodationID = ea.AccommodationID LEFT JOIN Building b ON b.BuildingID = a.BuildingID
LEFT JOIN Room r ON r.RoomID = a.RoomID LEFT JOIN RoomCategory rc ON rc.RoomCategoryID = r.RoomCategoryID LEFT JOIN Employee e ON e.EmployeeID = ea.EmployeeID;
CREATE VIEW VW_AccommodationVisiterData AS
SELECT v.RequestID, v.VisiterEmployeeID, DATE_FORMAT(v.VisitDate, '%d/%m/%Y') AS VisitDate, TIME_FORMAT(v.VisitTime, '%H:%i') AS VisitTime, e.EmployeeNumber, e.FullName, c.CategoryName, v.Reason, b.BuildingnName
FROM AccommodationVisit v LEFT JOIN Employee e ON e.EmployeeID = v.VisiterEmployeeID LEFT JOIN Category c ON c.CategoryID = e.CategoryID LEFT JOIN Building b ON b.BuildingID = v.BuildingID;

CREATE PROCEDURE SP_AccommodatioDetails()
SELECT a.AccommodationID, e.EmployeeNumber AS EmployeeNo, e.FullName AS EmployeeName, b.BuildingnName AS BuildingName, r.RoomNumber AS FlatName, b.Address AS AccommodationAddress
FROM EmployeeAcoommdation ea JOIN Accommodation a ON a.AccommodationID = ea.AccommodationID JOIN Employee e ON e.EmployeeID = ea.EmployeeID
LEFT JOIN Building b ON b.BuildingID = a.BuildingID LEFT JOIN Room r ON r.RoomID = a.RoomID WHERE ea.CheckOutDate IS NULL ORDER BY ea.EmployeeAcoommdationID;
CREATE PROCEDURE SP_GetRoomDetails(IN BuildingID INT)
SELECT r.RoomID, r.RoomNumber FROM Room r WHERE BuildingID IS NULL OR r.BuildingID = BuildingID ORDER BY r.RoomID;

-- Equipment and items
CREATE VIEW VW_EquipmentProcumnetDetaails AS SELECT p.Equipment_ProcurementID FROM Equipment_Procurement p;
CREATE VIEW VW_EquipmentProjetsData AS SELECT m.EquipmentMonitorID FROM EquipmentMonitorMaster m;
CREATE VIEW VW_EquipmentProejctDetails AS SELECT d.ID FROM EquipmentMonitorDetail d;
CREATE VIEW VW_EqupmentItemsDetails AS SELECT i.Equipment_ItemID FROM Equipment_ItemDetail i;

CREATE PROCEDURE SP_EquipmentAvailablity(IN StartDate DATETIME(6), IN EndDate DATETIME(6), IN EquipmentMonitorID INT)
SELECT i.Equipment_ItemID, t.EquipmentTypeName, q.EquipmentName, i.EquipmentID, i.Capcity, i.EquipmentDetail, i.IsActive, i.EuipmentOwner, i.Equipment_ProcurementID, q.EquipmentGroup,
  EquipmentMonitorID AS EquipmentMonitorID, CodeName(12, i.EuipmentOwner) AS EuipmentOwnerType
FROM Equipment_ItemDetail i LEFT JOIN Equipment q ON q.EquipmentID = i.EquipmentID LEFT JOIN EquipmentType t ON t.EquipmentTypeID = q.EquipmentTypeID
WHERE i.IsActive = 1 AND (EquipmentMonitorID IS NULL OR i.EquipmentID IN (SELECT d.EquipmentID FROM EquipmentMonitorDetail d WHERE d.EquipmentMonitorID = EquipmentMonitorID))
  AND NOT EXISTS (SELECT 1 FROM EquipmentItemMobalization x WHERE x.Equipment_ItemID = i.Equipment_ItemID
  AND (EndDate IS NULL OR x.StartDate IS NULL OR DATE(x.StartDate) <= DATE(EndDate)) AND (StartDate IS NULL OR x.EndDate IS NULL OR DATE(x.EndDate) >= DATE(StartDate)))
ORDER BY i.Equipment_ItemID;
CREATE PROCEDURE SP_ViewItemMasterDetails()
SELECT im.ID, im.Item_Category, CodeName(10, im.Item_Category) AS Category, im.Item_Code, im.Item_UOM, u.UOM, im.ItemDescription, im.status
FROM ItemMaster im LEFT JOIN UOM_Master u ON u.ID = im.Item_UOM ORDER BY im.ID;
