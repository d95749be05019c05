using System.Data;
using System.Windows;
using System.Data.SqlClient;

namespace EvnoVex.Business
{
	public partial class DbExam : System.ComponentModel.Component
	{
		/// <summary>
		/// Point-result and Ygs commands use sqlConnection2 with timeout 0, meaning no limit.
		/// </summary>
		private void InitializeComponentPart15() {
			#region daExamKpss.TableMappings
			this.daExamKpss.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListExamKpss", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ExamNo", "ExamNo"),
                        new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode"),
                        new System.Data.Common.DataColumnMapping("ExamTypeCode", "ExamTypeCode"),
                        new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                        new System.Data.Common.DataColumnMapping("StudentName", "StudentName"),
                        new System.Data.Common.DataColumnMapping("BookType", "BookType"),
                        new System.Data.Common.DataColumnMapping("BookType1", "BookType1"),
                        new System.Data.Common.DataColumnMapping("BookType2", "BookType2"),
                        new System.Data.Common.DataColumnMapping("BookType3", "BookType3"),
                        new System.Data.Common.DataColumnMapping("BookType4", "BookType4"),
                        new System.Data.Common.DataColumnMapping("BookType5", "BookType5"),
                        new System.Data.Common.DataColumnMapping("BookType6", "BookType6"),
                        new System.Data.Common.DataColumnMapping("BookType7", "BookType7"),
                        new System.Data.Common.DataColumnMapping("BookType8", "BookType8"),
                        new System.Data.Common.DataColumnMapping("BookType9", "BookType9"),
                        new System.Data.Common.DataColumnMapping("BookType10", "BookType10"),
                        new System.Data.Common.DataColumnMapping("BookType11", "BookType11"),
                        new System.Data.Common.DataColumnMapping("BookType12", "BookType12"),
                        new System.Data.Common.DataColumnMapping("TcIdNo", "TcIdNo"),
                        new System.Data.Common.DataColumnMapping("Tel", "Tel"),
                        new System.Data.Common.DataColumnMapping("Yabanci", "Yabanci"),
                        new System.Data.Common.DataColumnMapping("ClassCode", "ClassCode"),
                        new System.Data.Common.DataColumnMapping("GYSoru", "GYSoru"),
                        new System.Data.Common.DataColumnMapping("GYDogru", "GYDogru"),
                        new System.Data.Common.DataColumnMapping("GYYanlis", "GYYanlis"),
                        new System.Data.Common.DataColumnMapping("GYNet", "GYNet"),
                        new System.Data.Common.DataColumnMapping("GYCevaplar", "GYCevaplar"),
                        new System.Data.Common.DataColumnMapping("GKSoru", "GKSoru"),
                        new System.Data.Common.DataColumnMapping("GKDogru", "GKDogru"),
                        new System.Data.Common.DataColumnMapping("GKYanlis", "GKYanlis"),
                        new System.Data.Common.DataColumnMapping("GKNet", "GKNet"),
                        new System.Data.Common.DataColumnMapping("GKCevaplar", "GKCevaplar"),
                        new System.Data.Common.DataColumnMapping("YDSoru", "YDSoru"),
                        new System.Data.Common.DataColumnMapping("YDDogru", "YDDogru"),
                        new System.Data.Common.DataColumnMapping("YDYanlis", "YDYanlis"),
                        new System.Data.Common.DataColumnMapping("YDNet", "YDNet"),
                        new System.Data.Common.DataColumnMapping("YDCevaplar", "YDCevaplar"),
                        new System.Data.Common.DataColumnMapping("EBSoru", "EBSoru"),
                        new System.Data.Common.DataColumnMapping("EBDogru", "EBDogru"),
                        new System.Data.Common.DataColumnMapping("EBYanlis", "EBYanlis"),
                        new System.Data.Common.DataColumnMapping("EBNet", "EBNet"),
                        new System.Data.Common.DataColumnMapping("EBCevaplar", "EBCevaplar"),
                        new System.Data.Common.DataColumnMapping("HKSoru", "HKSoru"),
                        new System.Data.Common.DataColumnMapping("HKDogru", "HKDogru"),
                        new System.Data.Common.DataColumnMapping("HKYanlis", "HKYanlis"),
                        new System.Data.Common.DataColumnMapping("HKNet", "HKNet"),
                        new System.Data.Common.DataColumnMapping("HKCevaplar", "HKCevaplar"),
                        new System.Data.Common.DataColumnMapping("IKSoru", "IKSoru"),
                        new System.Data.Common.DataColumnMapping("IKDogru", "IKDogru"),
                        new System.Data.Common.DataColumnMapping("IKYanlis", "IKYanlis"),
                        new System.Data.Common.DataColumnMapping("IKNet", "IKNet"),
                        new System.Data.Common.DataColumnMapping("IKCevaplar", "IKCevaplar"),
                        new System.Data.Common.DataColumnMapping("ISSoru", "ISSoru"),
                        new System.Data.Common.DataColumnMapping("ISDogru", "ISDogru"),
                        new System.Data.Common.DataColumnMapping("ISYanlis", "ISYanlis"),
                        new System.Data.Common.DataColumnMapping("ISNet", "ISNet"),
                        new System.Data.Common.DataColumnMapping("ISCevaplar", "ISCevaplar"),
                        new System.Data.Common.DataColumnMapping("MLSoru", "MLSoru"),
                        new System.Data.Common.DataColumnMapping("MLDogru", "MLDogru"),
                        new System.Data.Common.DataColumnMapping("MLYanlis", "MLYanlis"),
                        new System.Data.Common.DataColumnMapping("MLNet", "MLNet"),
                        new System.Data.Common.DataColumnMapping("MLCevaplar", "MLCevaplar"),
                        new System.Data.Common.DataColumnMapping("MHSoru", "MHSoru"),
                        new System.Data.Common.DataColumnMapping("MHDogru", "MHDogru"),
                        new System.Data.Common.DataColumnMapping("MHYanlis", "MHYanlis"),
                        new System.Data.Common.DataColumnMapping("MHNet", "MHNet"),
                        new System.Data.Common.DataColumnMapping("MHCevaplar", "MHCevaplar"),
                        new System.Data.Common.DataColumnMapping("CESoru", "CESoru"),
                        new System.Data.Common.DataColumnMapping("CEDogru", "CEDogru"),
                        new System.Data.Common.DataColumnMapping("CEYanlis", "CEYanlis"),
                        new System.Data.Common.DataColumnMapping("CENet", "CENet"),
                        new System.Data.Common.DataColumnMapping("CECevaplar", "CECevaplar"),
                        new System.Data.Common.DataColumnMapping("EKSoru", "EKSoru"),
                        new System.Data.Common.DataColumnMapping("EKDogru", "EKDogru"),
                        new System.Data.Common.DataColumnMapping("EKYanlis", "EKYanlis"),
                        new System.Data.Common.DataColumnMapping("EKNet", "EKNet"),
                        new System.Data.Common.DataColumnMapping("EKCevaplar", "EKCevaplar"),
                        new System.Data.Common.DataColumnMapping("ITSoru", "ITSoru"),
                        new System.Data.Common.DataColumnMapping("ITDogru", "ITDogru"),
                        new System.Data.Common.DataColumnMapping("ITYanlis", "ITYanlis"),
                        new System.Data.Common.DataColumnMapping("ITNet", "ITNet"),
                        new System.Data.Common.DataColumnMapping("ITCevaplar", "ITCevaplar"),
                        new System.Data.Common.DataColumnMapping("KYSoru", "KYSoru"),
                        new System.Data.Common.DataColumnMapping("KYDogru", "KYDogru"),
                        new System.Data.Common.DataColumnMapping("KYYanlis", "KYYanlis"),
                        new System.Data.Common.DataColumnMapping("KYNet", "KYNet"),
                        new System.Data.Common.DataColumnMapping("KYCevaplar", "KYCevaplar"),
                        new System.Data.Common.DataColumnMapping("UISoru", "UISoru"),
                        new System.Data.Common.DataColumnMapping("UIDogru", "UIDogru"),
                        new System.Data.Common.DataColumnMapping("UIYanlis", "UIYanlis"),
                        new System.Data.Common.DataColumnMapping("UINet", "UINet"),
                        new System.Data.Common.DataColumnMapping("UICevaplar", "UICevaplar"),
                        new System.Data.Common.DataColumnMapping("TurSoru", "TurSoru"),
                        new System.Data.Common.DataColumnMapping("TurDogru", "TurDogru"),
                        new System.Data.Common.DataColumnMapping("TurYanlis", "TurYanlis"),
                        new System.Data.Common.DataColumnMapping("TurNet", "TurNet"),
                        new System.Data.Common.DataColumnMapping("MatSoru", "MatSoru"),
                        new System.Data.Common.DataColumnMapping("MatDogru", "MatDogru"),
                        new System.Data.Common.DataColumnMapping("MatYanlis", "MatYanlis"),
                        new System.Data.Common.DataColumnMapping("MatNet", "MatNet"),
                        new System.Data.Common.DataColumnMapping("AIITSoru", "AIITSoru"),
                        new System.Data.Common.DataColumnMapping("AIITDogru", "AIITDogru"),
                        new System.Data.Common.DataColumnMapping("AIITYanlis", "AIITYanlis"),
                        new System.Data.Common.DataColumnMapping("AIITNet", "AIITNet"),
                        new System.Data.Common.DataColumnMapping("TYBSoru", "TYBSoru"),
                        new System.Data.Common.DataColumnMapping("TYBDogru", "TYBDogru"),
                        new System.Data.Common.DataColumnMapping("TYBYanlis", "TYBYanlis"),
                        new System.Data.Common.DataColumnMapping("TYBNet", "TYBNet"),
                        new System.Data.Common.DataColumnMapping("TCogSoru", "TCogSoru"),
                        new System.Data.Common.DataColumnMapping("TCogDogru", "TCogDogru"),
                        new System.Data.Common.DataColumnMapping("TCogYanlis", "TCogYanlis"),
                        new System.Data.Common.DataColumnMapping("TCogNet", "TCogNet"),
                        new System.Data.Common.DataColumnMapping("TDSSoru", "TDSSoru"),
                        new System.Data.Common.DataColumnMapping("TDSDogru", "TDSDogru"),
                        new System.Data.Common.DataColumnMapping("TDSYanlis", "TDSYanlis"),
                        new System.Data.Common.DataColumnMapping("TDSNet", "TDSNet"),
                        new System.Data.Common.DataColumnMapping("TKMSoru", "TKMSoru"),
                        new System.Data.Common.DataColumnMapping("TKMDogru", "TKMDogru"),
                        new System.Data.Common.DataColumnMapping("TKMYanlis", "TKMYanlis"),
                        new System.Data.Common.DataColumnMapping("TKMNet", "TKMNet"),
                        new System.Data.Common.DataColumnMapping("EPSoru", "EPSoru"),
                        new System.Data.Common.DataColumnMapping("EPDogru", "EPDogru"),
                        new System.Data.Common.DataColumnMapping("EPYanlis", "EPYanlis"),
                        new System.Data.Common.DataColumnMapping("EPNet", "EPNet"),
                        new System.Data.Common.DataColumnMapping("PGOSoru", "PGOSoru"),
                        new System.Data.Common.DataColumnMapping("PGODogru", "PGODogru"),
                        new System.Data.Common.DataColumnMapping("PGOYanlis", "PGOYanlis"),
                        new System.Data.Common.DataColumnMapping("PGONet", "PGONet"),
                        new System.Data.Common.DataColumnMapping("RehSoru", "RehSoru"),
                        new System.Data.Common.DataColumnMapping("RehDogru", "RehDogru"),
                        new System.Data.Common.DataColumnMapping("RehYanlis", "RehYanlis"),
                        new System.Data.Common.DataColumnMapping("RehNet", "RehNet"),
                        new System.Data.Common.DataColumnMapping("ASPPuan", "ASPPuan"),
                        new System.Data.Common.DataColumnMapping("KPSSPuan", "KPSSPuan"),
                        new System.Data.Common.DataColumnMapping("KPSSDrc", "KPSSDrc"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp1Drc", "KPSSGrp1Drc"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp2Drc", "KPSSGrp2Drc"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp3Drc", "KPSSGrp3Drc"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp4Drc", "KPSSGrp4Drc"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp5Drc", "KPSSGrp5Drc"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp6Drc", "KPSSGrp6Drc"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp7Drc", "KPSSGrp7Drc"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp8Drc", "KPSSGrp8Drc"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp9Drc", "KPSSGrp9Drc"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp10Drc", "KPSSGrp10Drc"),
                        new System.Data.Common.DataColumnMapping("GKPSSDrc", "GKPSSDrc"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp1Drc", "GKPSSGrp1Drc"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp2Drc", "GKPSSGrp2Drc"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp3Drc", "GKPSSGrp3Drc"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp4Drc", "GKPSSGrp4Drc"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp5Drc", "GKPSSGrp5Drc"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp6Drc", "GKPSSGrp6Drc"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp7Drc", "GKPSSGrp7Drc"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp8Drc", "GKPSSGrp8Drc"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp9Drc", "GKPSSGrp9Drc"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp10Drc", "GKPSSGrp10Drc"),
                        new System.Data.Common.DataColumnMapping("ASPPuan2", "ASPPuan2"),
                        new System.Data.Common.DataColumnMapping("KPSSPuan2", "KPSSPuan2"),
                        new System.Data.Common.DataColumnMapping("KPSSDrc2", "KPSSDrc2"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp1Drc2", "KPSSGrp1Drc2"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp2Drc2", "KPSSGrp2Drc2"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp3Drc2", "KPSSGrp3Drc2"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp4Drc2", "KPSSGrp4Drc2"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp5Drc2", "KPSSGrp5Drc2"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp6Drc2", "KPSSGrp6Drc2"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp7Drc2", "KPSSGrp7Drc2"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp8Drc2", "KPSSGrp8Drc2"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp9Drc2", "KPSSGrp9Drc2"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp10Drc2", "KPSSGrp10Drc2"),
                        new System.Data.Common.DataColumnMapping("GKPSSDrc2", "GKPSSDrc2"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp1Drc2", "GKPSSGrp1Drc2"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp2Drc2", "GKPSSGrp2Drc2"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp3Drc2", "GKPSSGrp3Drc2"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp4Drc2", "GKPSSGrp4Drc2"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp5Drc2", "GKPSSGrp5Drc2"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp6Drc2", "GKPSSGrp6Drc2"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp7Drc2", "GKPSSGrp7Drc2"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp8Drc2", "GKPSSGrp8Drc2"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp9Drc2", "GKPSSGrp9Drc2"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp10Drc2", "GKPSSGrp10Drc2"),
                        new System.Data.Common.DataColumnMapping("ASPPuan3", "ASPPuan3"),
                        new System.Data.Common.DataColumnMapping("KPSSPuan3", "KPSSPuan3"),
                        new System.Data.Common.DataColumnMapping("KPSSDrc3", "KPSSDrc3"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp1Drc3", "KPSSGrp1Drc3"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp2Drc3", "KPSSGrp2Drc3"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp3Drc3", "KPSSGrp3Drc3"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp4Drc3", "KPSSGrp4Drc3"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp5Drc3", "KPSSGrp5Drc3"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp6Drc3", "KPSSGrp6Drc3"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp7Drc3", "KPSSGrp7Drc3"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp8Drc3", "KPSSGrp8Drc3"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp9Drc3", "KPSSGrp9Drc3"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp10Drc3", "KPSSGrp10Drc3"),
                        new System.Data.Common.DataColumnMapping("GKPSSDrc3", "GKPSSDrc3"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp1Drc3", "GKPSSGrp1Drc3"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp2Drc3", "GKPSSGrp2Drc3"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp3Drc3", "GKPSSGrp3Drc3"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp4Drc3", "GKPSSGrp4Drc3"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp5Drc3", "GKPSSGrp5Drc3"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp6Drc3", "GKPSSGrp6Drc3"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp7Drc3", "GKPSSGrp7Drc3"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp8Drc3", "GKPSSGrp8Drc3"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp9Drc3", "GKPSSGrp9Drc3"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp10Drc3", "GKPSSGrp10Drc3"),
                        new System.Data.Common.DataColumnMapping("ASPPuan4", "ASPPuan4"),
                        new System.Data.Common.DataColumnMapping("KPSSPuan4", "KPSSPuan4"),
                        new System.Data.Common.DataColumnMapping("KPSSDrc4", "KPSSDrc4"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp1Drc4", "KPSSGrp1Drc4"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp2Drc4", "KPSSGrp2Drc4"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp3Drc4", "KPSSGrp3Drc4"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp4Drc4", "KPSSGrp4Drc4"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp5Drc4", "KPSSGrp5Drc4"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp6Drc4", "KPSSGrp6Drc4"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp7Drc4", "KPSSGrp7Drc4"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp8Drc4", "KPSSGrp8Drc4"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp9Drc4", "KPSSGrp9Drc4"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp10Drc4", "KPSSGrp10Drc4"),
                        new System.Data.Common.DataColumnMapping("GKPSSDrc4", "GKPSSDrc4"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp1Drc4", "GKPSSGrp1Drc4"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp2Drc4", "GKPSSGrp2Drc4"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp3Drc4", "GKPSSGrp3Drc4"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp4Drc4", "GKPSSGrp4Drc4"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp5Drc4", "GKPSSGrp5Drc4"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp6Drc4", "GKPSSGrp6Drc4"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp7Drc4", "GKPSSGrp7Drc4"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp8Drc4", "GKPSSGrp8Drc4"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp9Drc4", "GKPSSGrp9Drc4"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp10Drc4", "GKPSSGrp10Drc4"),
                        new System.Data.Common.DataColumnMapping("ASPPuan5", "ASPPuan5"),
                        new System.Data.Common.DataColumnMapping("KPSSPuan5", "KPSSPuan5"),
                        new System.Data.Common.DataColumnMapping("KPSSDrc5", "KPSSDrc5"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp1Drc5", "KPSSGrp1Drc5"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp2Drc5", "KPSSGrp2Drc5"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp3Drc5", "KPSSGrp3Drc5"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp4Drc5", "KPSSGrp4Drc5"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp5Drc5", "KPSSGrp5Drc5"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp6Drc5", "KPSSGrp6Drc5"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp7Drc5", "KPSSGrp7Drc5"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp8Drc5", "KPSSGrp8Drc5"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp9Drc5", "KPSSGrp9Drc5"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp10Drc5", "KPSSGrp10Drc5"),
                        new System.Data.Common.DataColumnMapping("GKPSSDrc5", "GKPSSDrc5"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp1Drc5", "GKPSSGrp1Drc5"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp2Drc5", "GKPSSGrp2Drc5"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp3Drc5", "GKPSSGrp3Drc5"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp4Drc5", "GKPSSGrp4Drc5"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp5Drc5", "GKPSSGrp5Drc5"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp6Drc5", "GKPSSGrp6Drc5"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp7Drc5", "GKPSSGrp7Drc5"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp8Drc5", "GKPSSGrp8Drc5"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp9Drc5", "GKPSSGrp9Drc5"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp10Drc5", "GKPSSGrp10Drc5"),
                        new System.Data.Common.DataColumnMapping("ASPPuan6", "ASPPuan6"),
                        new System.Data.Common.DataColumnMapping("KPSSPuan6", "KPSSPuan6"),
                        new System.Data.Common.DataColumnMapping("KPSSDrc6", "KPSSDrc6"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp1Drc6", "KPSSGrp1Drc6"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp2Drc6", "KPSSGrp2Drc6"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp3Drc6", "KPSSGrp3Drc6"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp4Drc6", "KPSSGrp4Drc6"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp5Drc6", "KPSSGrp5Drc6"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp6Drc6", "KPSSGrp6Drc6"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp7Drc6", "KPSSGrp7Drc6"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp8Drc6", "KPSSGrp8Drc6"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp9Drc6", "KPSSGrp9Drc6"),
                        new System.Data.Common.DataColumnMapping("KPSSGrp10Drc6", "KPSSGrp10Drc6"),
                        new System.Data.Common.DataColumnMapping("GKPSSDrc6", "GKPSSDrc6"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp1Drc6", "GKPSSGrp1Drc6"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp2Drc6", "GKPSSGrp2Drc6"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp3Drc6", "GKPSSGrp3Drc6"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp4Drc6", "GKPSSGrp4Drc6"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp5Drc6", "GKPSSGrp5Drc6"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp6Drc6", "GKPSSGrp6Drc6"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp7Drc6", "GKPSSGrp7Drc6"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp8Drc6", "GKPSSGrp8Drc6"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp9Drc6", "GKPSSGrp9Drc6"),
                        new System.Data.Common.DataColumnMapping("GKPSSGrp10Drc6", "GKPSSGrp10Drc6"),
                        new System.Data.Common.DataColumnMapping("Grp1Kod", "Grp1Kod"),
                        new System.Data.Common.DataColumnMapping("Grp2Kod", "Grp2Kod"),
                        new System.Data.Common.DataColumnMapping("Grp3Kod", "Grp3Kod"),
                        new System.Data.Common.DataColumnMapping("Grp4Kod", "Grp4Kod"),
                        new System.Data.Common.DataColumnMapping("Grp5Kod", "Grp5Kod"),
                        new System.Data.Common.DataColumnMapping("Grp6Kod", "Grp6Kod"),
                        new System.Data.Common.DataColumnMapping("Grp7Kod", "Grp7Kod"),
                        new System.Data.Common.DataColumnMapping("Grp8Kod", "Grp8Kod"),
                        new System.Data.Common.DataColumnMapping("Grp9Kod", "Grp9Kod"),
                        new System.Data.Common.DataColumnMapping("Grp10Kod", "Grp10Kod"),
                        new System.Data.Common.DataColumnMapping("Grp1Ad", "Grp1Ad"),
                        new System.Data.Common.DataColumnMapping("Grp2Ad", "Grp2Ad"),
                        new System.Data.Common.DataColumnMapping("Grp3Ad", "Grp3Ad"),
                        new System.Data.Common.DataColumnMapping("Grp4Ad", "Grp4Ad"),
                        new System.Data.Common.DataColumnMapping("Grp5Ad", "Grp5Ad"),
                        new System.Data.Common.DataColumnMapping("Grp6Ad", "Grp6Ad"),
                        new System.Data.Common.DataColumnMapping("Grp7Ad", "Grp7Ad"),
                        new System.Data.Common.DataColumnMapping("Grp8Ad", "Grp8Ad"),
                        new System.Data.Common.DataColumnMapping("Grp9Ad", "Grp9Ad"),
                        new System.Data.Common.DataColumnMapping("Grp10Ad", "Grp10Ad"),
                        new System.Data.Common.DataColumnMapping("KPS0Eslesti", "KPS0Eslesti"),
                        new System.Data.Common.DataColumnMapping("KPS1Eslesti", "KPS1Eslesti"),
                        new System.Data.Common.DataColumnMapping("KPS2Eslesti", "KPS2Eslesti"),
                        new System.Data.Common.DataColumnMapping("KPS3Eslesti", "KPS3Eslesti"),
                        new System.Data.Common.DataColumnMapping("KPS4Eslesti", "KPS4Eslesti"),
                        new System.Data.Common.DataColumnMapping("KPS5Eslesti", "KPS5Eslesti"),
                        new System.Data.Common.DataColumnMapping("KPS6Eslesti", "KPS6Eslesti"),
                        new System.Data.Common.DataColumnMapping("KPS7Eslesti", "KPS7Eslesti"),
                        new System.Data.Common.DataColumnMapping("KPS8Eslesti", "KPS8Eslesti"),
                        new System.Data.Common.DataColumnMapping("KPS9Eslesti", "KPS9Eslesti"),
                        new System.Data.Common.DataColumnMapping("KPS10Eslesti", "KPS10Eslesti"),
                        new System.Data.Common.DataColumnMapping("KPS11Eslesti", "KPS11Eslesti"),
                        new System.Data.Common.DataColumnMapping("KPS12Eslesti", "KPS12Eslesti")})});
			// 
			// daExamKpss.UpdateCommand
			// 
			this.daExamKpss.UpdateCommand = this.sqlUpdateCommand8;
			#endregion
			// 
			// bindsExamKpss
			// 
			this.bindsExamKpss.DataSource = this.dsExam;
			this.bindsExamKpss.DataMember = "ExamKpss";
		#region SqlDeleteCommand: 
		//
		// daPointType.DeleteCommand
		// 
		this.daPointType.DeleteCommand = this.sqlCommand54;
		//
		// sqlCommand54
		// 
		this.sqlCommand54.CommandText = "dbo.DeletePointType";
		this.sqlCommand54.CommandType = System.Data.CommandType.StoredProcedure;
		this.sqlCommand54.Connection = this.sqlConnection1;
		this.sqlCommand54.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
								new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)
								, new System.Data.SqlClient.SqlParameter("@PointId", System.Data.SqlDbType.Int, 4, "PointId")
								, new System.Data.SqlClient.SqlParameter("@PointType", System.Data.SqlDbType.NVarChar, 5, "PointType")});
		#endregion
		#region SqlInsertCommand: 
		//
		// daPointType.InsertCommand
		// 
		this.daPointType.InsertCommand = this.sqlCommand55;
		//
		// sqlCommand55
		// 
		this.sqlCommand55.CommandText = "dbo.InsertPointType";
		this.sqlCommand55.CommandType = System.Data.CommandType.StoredProcedure;
		this.sqlCommand55.Connection = this.sqlConnection1;
		this.sqlCommand55.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
								new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)
								, new System.Data.SqlClient.SqlParameter("@PointId", System.Data.SqlDbType.Int, 4, "PointId")
								, new System.Data.SqlClient.SqlParameter("@PointType", System.Data.SqlDbType.NVarChar, 5, "PointType")
								, new System.Data.SqlClient.SqlParameter("@PointName", System.Data.SqlDbType.NVarChar, 15, "PointName")
								, new System.Data.SqlClient.SqlParameter("@Value1", System.Data.SqlDbType.Float, 8, "Value1")
								, new System.Data.SqlClient.SqlParameter("@Value2", System.Data.SqlDbType.Float, 8, "Value2")
								, new System.Data.SqlClient.SqlParameter("@Value3", System.Data.SqlDbType.Float, 8, "Value3")
								, new System.Data.SqlClient.SqlParameter("@Value4", System.Data.SqlDbType.Float, 8, "Value4")
								, new System.Data.SqlClient.SqlParameter("@Value5", System.Data.SqlDbType.Float, 8, "Value5")
								, new System.Data.SqlClient.SqlParameter("@Value6", System.Data.SqlDbType.Float, 8, "Value6")
								, new System.Data.SqlClient.SqlParameter("@Value7", System.Data.SqlDbType.Float, 8, "Value7")
								, new System.Data.SqlClient.SqlParameter("@Value8", System.Data.SqlDbType.Float, 8, "Value8")
								, new System.Data.SqlClient.SqlParameter("@Value9", System.Data.SqlDbType.Float, 8, "Value9")
								, new System.Data.SqlClient.SqlParameter("@Value10", System.Data.SqlDbType.Float, 8, "Value10")
								, new System.Data.SqlClient.SqlParameter("@Value11", System.Data.SqlDbType.Float, 8, "Value11")
								, new System.Data.SqlClient.SqlParameter("@Value12", System.Data.SqlDbType.Float, 8, "Value12")
								, new System.Data.SqlClient.SqlParameter("@Value13", System.Data.SqlDbType.Float, 8, "Value13")
								, new System.Data.SqlClient.SqlParameter("@Value14", System.Data.SqlDbType.Float, 8, "Value14")
								, new System.Data.SqlClient.SqlParameter("@Value15", System.Data.SqlDbType.Float, 8, "Value15")
								, new System.Data.SqlClient.SqlParameter("@SubPoint", System.Data.SqlDbType.Float, 8, "SubPoint")
								, new System.Data.SqlClient.SqlParameter("@MaxPoint", System.Data.SqlDbType.Float, 8, "MaxPoint")
								, new System.Data.SqlClient.SqlParameter("@MinPoint", System.Data.SqlDbType.Float, 8, "MinPoint")});
		#endregion
		#region SqlSelectCommand: 
		//
		// daPointType.SelectCommand
		// 
		this.daPointType.SelectCommand = this.sqlCommand56;
		//
		// sqlCommand56
		// 
		this.sqlCommand56.CommandText = "dbo.ListPointType";
		this.sqlCommand56.CommandType = System.Data.CommandType.StoredProcedure;
		this.sqlCommand56.Connection = this.sqlConnection1;
		this.sqlCommand56.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
								new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)
								, new System.Data.SqlClient.SqlParameter("@PointType", System.Data.SqlDbType.NVarChar, 5)});
		#endregion
        #region daPointType.TableMappings

        this.daPointType.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListPointType", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("PointId", "PointId"),
                        new System.Data.Common.DataColumnMapping("PointType", "PointType"),
                        new System.Data.Common.DataColumnMapping("PointName", "PointName"),
                        new System.Data.Common.DataColumnMapping("Value1", "Value1"),
                        new System.Data.Common.DataColumnMapping("Value2", "Value2"),
                        new System.Data.Common.DataColumnMapping("Value3", "Value3"),
                        new System.Data.Common.DataColumnMapping("Value4", "Value4"),
                        new System.Data.Common.DataColumnMapping("Value5", "Value5"),
                        new System.Data.Common.DataColumnMapping("Value6", "Value6"),
                        new System.Data.Common.DataColumnMapping("Value7", "Value7"),
                        new System.Data.Common.DataColumnMapping("Value8", "Value8"),
                        new System.Data.Common.DataColumnMapping("Value9", "Value9"),
                        new System.Data.Common.DataColumnMapping("Value10", "Value10"),
                        new System.Data.Common.DataColumnMapping("Value11", "Value11"),
                        new System.Data.Common.DataColumnMapping("Value12", "Value12"),
                        new System.Data.Common.DataColumnMapping("Value13", "Value13"),
                        new System.Data.Common.DataColumnMapping("Value14", "Value14"),
                        new System.Data.Common.DataColumnMapping("Value15", "Value15"),
                        new System.Data.Common.DataColumnMapping("SubPoint", "SubPoint"),
                        new System.Data.Common.DataColumnMapping("MaxPoint", "MaxPoint"),
                        new System.Data.Common.DataColumnMapping("MinPoint", "MinPoint")})});

        #endregion

		#region SqlUpdateCommand: 
		//
		// daPointType.UpdateCommand
		// 
		this.daPointType.UpdateCommand = this.sqlCommand57;
		//
		// sqlCommand57
		// 
		this.sqlCommand57.CommandText = "dbo.UpdatePointType";
		this.sqlCommand57.CommandType = System.Data.CommandType.StoredProcedure;
		this.sqlCommand57.Connection = this.sqlConnection1;
		this.sqlCommand57.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
								new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)
								, new System.Data.SqlClient.SqlParameter("@PointId", System.Data.SqlDbType.Int, 4, "PointId")
								, new System.Data.SqlClient.SqlParameter("@PointType", System.Data.SqlDbType.NVarChar, 5, "PointType")
								, new System.Data.SqlClient.SqlParameter("@PointName", System.Data.SqlDbType.NVarChar, 15, "PointName")
								, new System.Data.SqlClient.SqlParameter("@Value1", System.Data.SqlDbType.Float, 8, "Value1")
								, new System.Data.SqlClient.SqlParameter("@Value2", System.Data.SqlDbType.Float, 8, "Value2")
								, new System.Data.SqlClient.SqlParameter("@Value3", System.Data.SqlDbType.Float, 8, "Value3")
								, new System.Data.SqlClient.SqlParameter("@Value4", System.Data.SqlDbType.Float, 8, "Value4")
								, new System.Data.SqlClient.SqlParameter("@Value5", System.Data.SqlDbType.Float, 8, "Value5")
								, new System.Data.SqlClient.SqlParameter("@Value6", System.Data.SqlDbType.Float, 8, "Value6")
								, new System.Data.SqlClient.SqlParameter("@Value7", System.Data.SqlDbType.Float, 8, "Value7")
								, new System.Data.SqlClient.SqlParameter("@Value8", System.Data.SqlDbType.Float, 8, "Value8")
								, new System.Data.SqlClient.SqlParameter("@Value9", System.Data.SqlDbType.Float, 8, "Value9")
								, new System.Data.SqlClient.SqlParameter("@Value10", System.Data.SqlDbType.Float, 8, "Value10")
								, new System.Data.SqlClient.SqlParameter("@Value11", System.Data.SqlDbType.Float, 8, "Value11")
								, new System.Data.SqlClient.SqlParameter("@Value12", System.Data.SqlDbType.Float, 8, "Value12")
								, new System.Data.SqlClient.SqlParameter("@Value13", System.Data.SqlDbType.Float, 8, "Value13")
								, new System.Data.SqlClient.SqlParameter("@Value14", System.Data.SqlDbType.Float, 8, "Value14")
								, new System.Data.SqlClient.SqlParameter("@Value15", System.Data.SqlDbType.Float, 8, "Value15")
								, new System.Data.SqlClient.SqlParameter("@SubPoint", System.Data.SqlDbType.Float, 8, "SubPoint")
								, new System.Data.SqlClient.SqlParameter("@MaxPoint", System.Data.SqlDbType.Float, 8, "MaxPoint")
								, new System.Data.SqlClient.SqlParameter("@MinPoint", System.Data.SqlDbType.Float, 8, "MinPoint")});
		#endregion
			// 
			// bindsPointType
			// 
			this.bindsPointType.DataSource = this.dsExam;
			this.bindsPointType.DataMember = "PointType";
		#region SqlDeleteCommand: 
		//
		// daExamPointResult.DeleteCommand
		// 
		this.daExamPointResult.DeleteCommand = this.sqlCommand58;
		//
		// sqlCommand58
		// 
		this.sqlCommand58.CommandText = "dbo.DeleteExamPointResult";
		this.sqlCommand58.CommandTimeout = 0;
		this.sqlCommand58.CommandType = System.Data.CommandType.StoredProcedure;
		this.sqlCommand58.Connection = this.sqlConnection2;
		this.sqlCommand58.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
								new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)
								, new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo")
								, new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber")
								, new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.TinyInt, 1, "CourseCode")
								, new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.TinyInt, 1, "ExamTypeCode")
								, new System.Data.SqlClient.SqlParameter("@PointType", System.Data.SqlDbType.NVarChar, 15, "PointType")});
		#endregion
		#region SqlInsertCommand: 
		//
		// daExamPointResult.InsertCommand
		// 
		this.daExamPointResult.InsertCommand = this.sqlCommand59;
		//
		// sqlCommand59
		// 
		this.sqlCommand59.CommandText = "dbo.InsertExamPointResult";
		this.sqlCommand59.CommandTimeout = 0;
		this.sqlCommand59.CommandType = System.Data.CommandType.StoredProcedure;
		this.sqlCommand59.Connection = this.sqlConnection2;
		this.sqlCommand59.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
								new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)
								, new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo")
								, new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber")
								, new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.TinyInt, 1, "CourseCode")
								, new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.TinyInt, 1, "ExamTypeCode")
								, new System.Data.SqlClient.SqlParameter("@PointId", System.Data.SqlDbType.Int, 4, "PointId")
								, new System.Data.SqlClient.SqlParameter("@PointType", System.Data.SqlDbType.NVarChar, 15, "PointType")
								, new System.Data.SqlClient.SqlParameter("@PointText", System.Data.SqlDbType.NVarChar, 15, "PointText")
								, new System.Data.SqlClient.SqlParameter("@PointValue", System.Data.SqlDbType.Float, 8, "PointValue")
								, new System.Data.SqlClient.SqlParameter("@Degree", System.Data.SqlDbType.Int, 4, "Degree")
								, new System.Data.SqlClient.SqlParameter("@GDegree", System.Data.SqlDbType.Int, 4, "GDegree")
								, new System.Data.SqlClient.SqlParameter("@ClassDegree", System.Data.SqlDbType.Int, 4, "ClassDegree")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp1", System.Data.SqlDbType.Int, 4, "DegreeGrp1")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp1", System.Data.SqlDbType.Int, 4, "GDegreeGrp1")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp2", System.Data.SqlDbType.Int, 4, "DegreeGrp2")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp2", System.Data.SqlDbType.Int, 4, "GDegreeGrp2")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp3", System.Data.SqlDbType.Int, 4, "DegreeGrp3")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp3", System.Data.SqlDbType.Int, 4, "GDegreeGrp3")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp4", System.Data.SqlDbType.Int, 4, "DegreeGrp4")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp4", System.Data.SqlDbType.Int, 4, "GDegreeGrp4")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp5", System.Data.SqlDbType.Int, 4, "DegreeGrp5")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp5", System.Data.SqlDbType.Int, 4, "GDegreeGrp5")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp6", System.Data.SqlDbType.Int, 4, "DegreeGrp6")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp6", System.Data.SqlDbType.Int, 4, "GDegreeGrp6")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp7", System.Data.SqlDbType.Int, 4, "DegreeGrp7")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp7", System.Data.SqlDbType.Int, 4, "GDegreeGrp7")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp8", System.Data.SqlDbType.Int, 4, "DegreeGrp8")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp8", System.Data.SqlDbType.Int, 4, "GDegreeGrp8")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp9", System.Data.SqlDbType.Int, 4, "DegreeGrp9")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp9", System.Data.SqlDbType.Int, 4, "GDegreeGrp9")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp10", System.Data.SqlDbType.Int, 4, "DegreeGrp10")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp10", System.Data.SqlDbType.Int, 4, "GDegreeGrp10")});
		#endregion
		#region SqlSelectCommand: 
		//
		// daExamPointResult.SelectCommand
		// 
		this.daExamPointResult.SelectCommand = this.sqlCommand60;
		//
		// sqlCommand60
		// 
		this.sqlCommand60.CommandText = "dbo.ListExamPointResult";
		this.sqlCommand60.CommandTimeout = 0;
		this.sqlCommand60.CommandType = System.Data.CommandType.StoredProcedure;
		this.sqlCommand60.Connection = this.sqlConnection2;
		this.sqlCommand60.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
								new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)
								, new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4)
								, new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.Int, 4)
								, new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.Int, 4)});
		#endregion
        #region daExamPointResult.TableMappings

        this.daExamPointResult.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ListExamPointResult", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ExamNo", "ExamNo"),
                        new System.Data.Common.DataColumnMapping("StudentNumber", "StudentNumber"),
                        new System.Data.Common.DataColumnMapping("CourseCode", "CourseCode"),
                        new System.Data.Common.DataColumnMapping("ExamTypeCode", "ExamTypeCode"),
                        new System.Data.Common.DataColumnMapping("PointId", "PointId"),
                        new System.Data.Common.DataColumnMapping("PointType", "PointType"),
                        new System.Data.Common.DataColumnMapping("PointText", "PointText"),
                        new System.Data.Common.DataColumnMapping("PointValue", "PointValue"),
                        new System.Data.Common.DataColumnMapping("Degree", "Degree"),
                        new System.Data.Common.DataColumnMapping("GDegree", "GDegree"),
                        new System.Data.Common.DataColumnMapping("ClassDegree", "ClassDegree"),
                        new System.Data.Common.DataColumnMapping("DegreeGrp1", "DegreeGrp1"),
                        new System.Data.Common.DataColumnMapping("GDegreeGrp1", "GDegreeGrp1"),
                        new System.Data.Common.DataColumnMapping("DegreeGrp2", "DegreeGrp2"),
                        new System.Data.Common.DataColumnMapping("GDegreeGrp2", "GDegreeGrp2"),
                        new System.Data.Common.DataColumnMapping("DegreeGrp3", "DegreeGrp3"),
                        new System.Data.Common.DataColumnMapping("GDegreeGrp3", "GDegreeGrp3"),
                        new System.Data.Common.DataColumnMapping("DegreeGrp4", "DegreeGrp4"),
                        new System.Data.Common.DataColumnMapping("GDegreeGrp4", "GDegreeGrp4"),
                        new System.Data.Common.DataColumnMapping("DegreeGrp5", "DegreeGrp5"),
                        new System.Data.Common.DataColumnMapping("GDegreeGrp5", "GDegreeGrp5"),
                        new System.Data.Common.DataColumnMapping("DegreeGrp6", "DegreeGrp6"),
                        new System.Data.Common.DataColumnMapping("GDegreeGrp6", "GDegreeGrp6"),
                        new System.Data.Common.DataColumnMapping("DegreeGrp7", "DegreeGrp7"),
                        new System.Data.Common.DataColumnMapping("GDegreeGrp7", "GDegreeGrp7"),
                        new System.Data.Common.DataColumnMapping("DegreeGrp8", "DegreeGrp8"),
                        new System.Data.Common.DataColumnMapping("GDegreeGrp8", "GDegreeGrp8"),
                        new System.Data.Common.DataColumnMapping("DegreeGrp9", "DegreeGrp9"),
                        new System.Data.Common.DataColumnMapping("GDegreeGrp9", "GDegreeGrp9"),
                        new System.Data.Common.DataColumnMapping("DegreeGrp10", "DegreeGrp10"),
                        new System.Data.Common.DataColumnMapping("GDegreeGrp10", "GDegreeGrp10")})});

        #endregion

		#region SqlUpdateCommand: 
		//
		// daExamPointResult.UpdateCommand
		// 
		this.daExamPointResult.UpdateCommand = this.sqlCommand61;
		//
		// sqlCommand61
		// 
		this.sqlCommand61.CommandText = "dbo.UpdateExamPointResult";
		this.sqlCommand61.CommandTimeout = 0;
		this.sqlCommand61.CommandType = System.Data.CommandType.StoredProcedure;
		this.sqlCommand61.Connection = this.sqlConnection2;
		this.sqlCommand61.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
								new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)
								, new System.Data.SqlClient.SqlParameter("@ExamNo", System.Data.SqlDbType.Int, 4, "ExamNo")
								, new System.Data.SqlClient.SqlParameter("@StudentNumber", System.Data.SqlDbType.Int, 4, "StudentNumber")
								, new System.Data.SqlClient.SqlParameter("@CourseCode", System.Data.SqlDbType.TinyInt, 1, "CourseCode")
								, new System.Data.SqlClient.SqlParameter("@ExamTypeCode", System.Data.SqlDbType.TinyInt, 1, "ExamTypeCode")
								, new System.Data.SqlClient.SqlParameter("@PointId", System.Data.SqlDbType.Int, 4, "PointId")
								, new System.Data.SqlClient.SqlParameter("@PointType", System.Data.SqlDbType.NVarChar, 15, "PointType")
								, new System.Data.SqlClient.SqlParameter("@PointText", System.Data.SqlDbType.NVarChar, 15, "PointText")
								, new System.Data.SqlClient.SqlParameter("@PointValue", System.Data.SqlDbType.Float, 8, "PointValue")
								, new System.Data.SqlClient.SqlParameter("@Degree", System.Data.SqlDbType.Int, 4, "Degree")
								, new System.Data.SqlClient.SqlParameter("@GDegree", System.Data.SqlDbType.Int, 4, "GDegree")
								, new System.Data.SqlClient.SqlParameter("@ClassDegree", System.Data.SqlDbType.Int, 4, "ClassDegree")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp1", System.Data.SqlDbType.Int, 4, "DegreeGrp1")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp1", System.Data.SqlDbType.Int, 4, "GDegreeGrp1")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp2", System.Data.SqlDbType.Int, 4, "DegreeGrp2")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp2", System.Data.SqlDbType.Int, 4, "GDegreeGrp2")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp3", System.Data.SqlDbType.Int, 4, "DegreeGrp3")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp3", System.Data.SqlDbType.Int, 4, "GDegreeGrp3")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp4", System.Data.SqlDbType.Int, 4, "DegreeGrp4")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp4", System.Data.SqlDbType.Int, 4, "GDegreeGrp4")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp5", System.Data.SqlDbType.Int, 4, "DegreeGrp5")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp5", System.Data.SqlDbType.Int, 4, "GDegreeGrp5")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp6", System.Data.SqlDbType.Int, 4, "DegreeGrp6")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp6", System.Data.SqlDbType.Int, 4, "GDegreeGrp6")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp7", System.Data.SqlDbType.Int, 4, "DegreeGrp7")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp7", System.Data.SqlDbType.Int, 4, "GDegreeGrp7")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp8", System.Data.SqlDbType.Int, 4, "DegreeGrp8")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp8", System.Data.SqlDbType.Int, 4, "GDegreeGrp8")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp9", System.Data.SqlDbType.Int, 4, "DegreeGrp9")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp9", System.Data.SqlDbType.Int, 4, "GDegreeGrp9")
								, new System.Data.SqlClient.SqlParameter("@DegreeGrp10", System.Data.SqlDbType.Int, 4, "DegreeGrp10")
								, new System.Data.SqlClient.SqlParameter("@GDegreeGrp10", System.Data.SqlDbType.Int, 4, "GDegreeGrp10")});
		#endregion
			// 
			// bindsExamPointResult
			// 
			this.bindsExamPointResult.DataSource = this.dsExam;
			this.bindsExamPointResult.DataMember = "ExamPointResult";
			// 
			// bindsExamYgs
			// 
			this.bindsExamYgs.DataSource = this.dsExam;
			this.bindsExamYgs.DataMember = "ExamYgs";

			#region SqlSelectCommand: 
			//
			// sqlSelectCommand9
			// 
			this.sqlSelectCommand9.CommandText = "dbo.ListExamYgs";
			this.sqlSelectCommand9.CommandTimeout = 0;
			this.sqlSelectCommand9.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlSelectCommand9.Connection = this.sqlConnection2;
			this.sqlSelectCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
									new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null)
									, new System.Data.SqlClient.SqlParameter("@TcIdNo", System.Data.SqlDbType.NVarChar, 11)});
			#endregion
			#region SqlInsertCommand: 
			//
			// sqlInsertCommand9
			// 
			this.sqlInsertCommand9.CommandText = "dbo.InsertExamYgs";
			this.sqlInsertCommand9.CommandTimeout = 0;
			this.sqlInsertCommand9.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlInsertCommand9.Connection = this.sqlConnection2;
		#endregion
		}
	}
}
