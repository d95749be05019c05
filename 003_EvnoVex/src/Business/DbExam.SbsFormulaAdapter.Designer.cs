#region

using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace EvnoVex.Business
{
    public partial class DbExam : Component
    {
        /// <summary>
        /// Each parameter's source column must name a column of the adapter's table.
        /// </summary>
        private void InitializeComponentPart8()
        {
            sqlCommand35.Parameters.AddRange(new[]
                {
                    new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,ParameterDirection.ReturnValue, false,0, 0, "",DataRowVersion.Current, null),
                    new SqlParameter("@FormulAdi", SqlDbType.NVarChar, 30, "FormulAdi"),
                    new SqlParameter("@SinavTur", SqlDbType.TinyInt, 1, "SinavTur"),

                    new SqlParameter("@Soz1Tab", SqlDbType.Float, 8, "Soz1Tab"),
                    new SqlParameter("@Soz1Isa1", SqlDbType.NVarChar, 1, "Soz1Isa1"),
                    new SqlParameter("@Soz1K1", SqlDbType.Float, 8, "Soz1K1"),
                    new SqlParameter("@Soz1Isa2", SqlDbType.NVarChar, 1, "Soz1Isa2"),
                    new SqlParameter("@Soz1Isa3", SqlDbType.NVarChar, 1, "Soz1Isa3"),
                    new SqlParameter("@Soz1K2", SqlDbType.Float, 8, "Soz1K2"),
                    new SqlParameter("@Soz1Isa4", SqlDbType.NVarChar, 1, "Soz1Isa4"),
                    new SqlParameter("@Soz1Isa5", SqlDbType.NVarChar, 1, "Soz1Isa5"),
                    new SqlParameter("@Soz1K3", SqlDbType.Float, 8, "Soz1K3"),
                    new SqlParameter("@Soz1Isa6", SqlDbType.NVarChar, 1, "Soz1Isa6"),
                    new SqlParameter("@Soz1Isa7", SqlDbType.NVarChar, 1, "Soz1Isa7"),
                    new SqlParameter("@Soz1K4", SqlDbType.Float, 8, "Soz1K4"),
                    new SqlParameter("@Soz1Isa8", SqlDbType.NVarChar, 1, "Soz1Isa8"),
                    new SqlParameter("@Soz1Isa9", SqlDbType.NVarChar, 1, "Soz1Isa9"),
                    new SqlParameter("@Soz1Ek", SqlDbType.Float, 8, "Soz1Ek"),

                    new SqlParameter("@Say1Tab", SqlDbType.Float, 8, "Say1Tab"),
                    new SqlParameter("@Say1Isa1", SqlDbType.NVarChar, 1, "Say1Isa1"),
                    new SqlParameter("@Say1K1", SqlDbType.Float, 8, "Say1K1"),
                    new SqlParameter("@Say1Isa2", SqlDbType.NVarChar, 1, "Say1Isa2"),
                    new SqlParameter("@Say1Isa3", SqlDbType.NVarChar, 1, "Say1Isa3"),
                    new SqlParameter("@Say1K2", SqlDbType.Float, 8, "Say1K2"),
                    new SqlParameter("@Say1Isa4", SqlDbType.NVarChar, 1, "Say1Isa4"),
                    new SqlParameter("@Say1Isa5", SqlDbType.NVarChar, 1, "Say1Isa5"),
                    new SqlParameter("@Say1K3", SqlDbType.Float, 8, "Say1K3"),
                    new SqlParameter("@Say1Isa6", SqlDbType.NVarChar, 1, "Say1Isa6"),
                    new SqlParameter("@Say1Isa7", SqlDbType.NVarChar, 1, "Say1Isa7"),
                    new SqlParameter("@Say1K4", SqlDbType.Float, 8, "Say1K4"),
                    new SqlParameter("@Say1Isa8", SqlDbType.NVarChar, 1, "Say1Isa8"),
                    new SqlParameter("@Say1Isa9", SqlDbType.NVarChar, 1, "Say1Isa9"),
                    new SqlParameter("@Say1Ek", SqlDbType.Float, 8, "Say1Ek"),

                    new SqlParameter("@Ea1Tab", SqlDbType.Float, 8, "Ea1Tab"),
                    new SqlParameter("@Ea1Isa1", SqlDbType.NVarChar, 1, "Ea1Isa1"),
                    new SqlParameter("@Ea1K1", SqlDbType.Float, 8, "Ea1K1"),
                    new SqlParameter("@Ea1Isa2", SqlDbType.NVarChar, 1, "Ea1Isa2"),
                    new SqlParameter("@Ea1Isa3", SqlDbType.NVarChar, 1, "Ea1Isa3"),
                    new SqlParameter("@Ea1K2", SqlDbType.Float, 8, "Ea1K2"),
                    new SqlParameter("@Ea1Isa4", SqlDbType.NVarChar, 1, "Ea1Isa4"),
                    new SqlParameter("@Ea1Isa5", SqlDbType.NVarChar, 1, "Ea1Isa5"),
                    new SqlParameter("@Ea1K3", SqlDbType.Float, 8, "Ea1K3"),
                    new SqlParameter("@Ea1Isa6", SqlDbType.NVarChar, 1, "Ea1Isa6"),
                    new SqlParameter("@Ea1Isa7", SqlDbType.NVarChar, 1, "Ea1Isa7"),
                    new SqlParameter("@Ea1K4", SqlDbType.Float, 8, "Ea1K4"),
                    new SqlParameter("@Ea1Isa8", SqlDbType.NVarChar, 1, "Ea1Isa8"),
                    new SqlParameter("@Ea1Isa9", SqlDbType.NVarChar, 1, "Ea1Isa9"),
                    new SqlParameter("@Ea1Ek", SqlDbType.Float, 8, "Ea1Ek"),

                    new SqlParameter("@Soz2Tab", SqlDbType.Float, 8, "Soz2Tab"),
                    new SqlParameter("@Soz2Isa1", SqlDbType.NVarChar, 1, "Soz2Isa1"),
                    new SqlParameter("@Soz2K1", SqlDbType.Float, 8, "Soz2K1"),
                    new SqlParameter("@Soz2Isa2", SqlDbType.NVarChar, 1, "Soz2Isa2"),
                    new SqlParameter("@Soz2Isa3", SqlDbType.NVarChar, 1, "Soz2Isa3"),
                    new SqlParameter("@Soz2K2", SqlDbType.Float, 8, "Soz2K2"),
                    new SqlParameter("@Soz2Isa4", SqlDbType.NVarChar, 1, "Soz2Isa4"),
                    new SqlParameter("@Soz2Isa5", SqlDbType.NVarChar, 1, "Soz2Isa5"),
                    new SqlParameter("@Soz2K3", SqlDbType.Float, 8, "Soz2K3"),
                    new SqlParameter("@Soz2Isa6", SqlDbType.NVarChar, 1, "Soz2Isa6"),
                    new SqlParameter("@Soz2Isa7", SqlDbType.NVarChar, 1, "Soz2Isa7"),
                    new SqlParameter("@Soz2K4", SqlDbType.Float, 8, "Soz2K4"),
                    new SqlParameter("@Soz2Isa8", SqlDbType.NVarChar, 1, "Soz2Isa8"),
                    new SqlParameter("@Soz2Isa9", SqlDbType.NVarChar, 1, "Soz2Isa9"),
                    new SqlParameter("@Soz2Ek", SqlDbType.Float, 8, "Soz2Ek"),

                    new SqlParameter("@Say2Tab", SqlDbType.Float, 8, "Say2Tab"),
                    new SqlParameter("@Say2Isa1", SqlDbType.NVarChar, 1, "Say2Isa1"),
                    new SqlParameter("@Say2K1", SqlDbType.Float, 8, "Say2K1"),
                    new SqlParameter("@Say2Isa2", SqlDbType.NVarChar, 1, "Say2Isa2"),
                    new SqlParameter("@Say2Isa3", SqlDbType.NVarChar, 1, "Say2Isa3"),
                    new SqlParameter("@Say2K2", SqlDbType.Float, 8, "Say2K2"),
                    new SqlParameter("@Say2Isa4", SqlDbType.NVarChar, 1, "Say2Isa4"),
                    new SqlParameter("@Say2Isa5", SqlDbType.NVarChar, 1, "Say2Isa5"),
                    new SqlParameter("@Say2K3", SqlDbType.Float, 8, "Say2K3"),
                    new SqlParameter("@Say2Isa6", SqlDbType.NVarChar, 1, "Say2Isa6"),
                    new SqlParameter("@Say2Isa7", SqlDbType.NVarChar, 1, "Say2Isa7"),
                    new SqlParameter("@Say2K4", SqlDbType.Float, 8, "Say2K4"),
                    new SqlParameter("@Say2Isa8", SqlDbType.NVarChar, 1, "Say2Isa8"),
                    new SqlParameter("@Say2Isa9", SqlDbType.NVarChar, 1, "Say2Isa9"),
                    new SqlParameter("@Say2Ek", SqlDbType.Float, 8, "Say2Ek"),

                    new SqlParameter("@Ea2Tab", SqlDbType.Float, 8, "Ea2Tab"),
                    new SqlParameter("@Ea2Isa1", SqlDbType.NVarChar, 1, "Ea2Isa1"),
                    new SqlParameter("@Ea2K1", SqlDbType.Float, 8, "Ea2K1"),
                    new SqlParameter("@Ea2Isa2", SqlDbType.NVarChar, 1, "Ea2Isa2"),
                    new SqlParameter("@Ea2Isa3", SqlDbType.NVarChar, 1, "Ea2Isa3"),
                    new SqlParameter("@Ea2K2", SqlDbType.Float, 8, "Ea2K2"),
                    new SqlParameter("@Ea2Isa4", SqlDbType.NVarChar, 1, "Ea2Isa4"),
                    new SqlParameter("@Ea2Isa5", SqlDbType.NVarChar, 1, "Ea2Isa5"),
                    new SqlParameter("@Ea2K3", SqlDbType.Float, 8, "Ea2K3"),
                    new SqlParameter("@Ea2Isa6", SqlDbType.NVarChar, 1, "Ea2Isa6"),
                    new SqlParameter("@Ea2Isa7", SqlDbType.NVarChar, 1, "Ea2Isa7"),
                    new SqlParameter("@Ea2K4", SqlDbType.Float, 8, "Ea2K4"),
                    new SqlParameter("@Ea2Isa8", SqlDbType.NVarChar, 1, "Ea2Isa8"),
                    new SqlParameter("@Ea2Isa9", SqlDbType.NVarChar, 1, "Ea2Isa9"),
                    new SqlParameter("@Ea2Ek", SqlDbType.Float, 8, "Ea2Ek"),

                    new SqlParameter("@AlmTab", SqlDbType.Float, 8, "AlmTab"),
                    new SqlParameter("@AlmIsa1", SqlDbType.NVarChar, 1, "AlmIsa1"),
                    new SqlParameter("@AlmK1", SqlDbType.Float, 8, "AlmK1"),
                    new SqlParameter("@AlmIsa2", SqlDbType.NVarChar, 1, "AlmIsa2"),
                    new SqlParameter("@AlmIsa3", SqlDbType.NVarChar, 1, "AlmIsa3"),
                    new SqlParameter("@AlmK2", SqlDbType.Float, 8, "AlmK2"),
                    new SqlParameter("@AlmIsa4", SqlDbType.NVarChar, 1, "AlmIsa4"),
                    new SqlParameter("@AlmIsa5", SqlDbType.NVarChar, 1, "AlmIsa5"),
                    new SqlParameter("@AlmK3", SqlDbType.Float, 8, "AlmK3"),
                    new SqlParameter("@AlmIsa6", SqlDbType.NVarChar, 1, "AlmIsa6"),
                    new SqlParameter("@AlmIsa7", SqlDbType.NVarChar, 1, "AlmIsa7"),
                    new SqlParameter("@AlmK4", SqlDbType.Float, 8, "AlmK4"),
                    new SqlParameter("@AlmIsa8", SqlDbType.NVarChar, 1, "AlmIsa8"),
                    new SqlParameter("@AlmIsa9", SqlDbType.NVarChar, 1, "AlmIsa9"),
                    new SqlParameter("@AlmK5", SqlDbType.Float, 8, "AlmK5"),
                    new SqlParameter("@AlmIsa10", SqlDbType.NVarChar, 1, "AlmIsa10"),
                    new SqlParameter("@AlmIsa11", SqlDbType.NVarChar, 1, "AlmIsa11"),
                    new SqlParameter("@AlmEk", SqlDbType.Float, 8, "AlmEk"),

                    new SqlParameter("@IngTab", SqlDbType.Float, 8, "IngTab"),
                    new SqlParameter("@IngIsa1", SqlDbType.NVarChar, 1, "IngIsa1"),
                    new SqlParameter("@IngK1", SqlDbType.Float, 8, "IngK1"),
                    new SqlParameter("@IngIsa2", SqlDbType.NVarChar, 1, "IngIsa2"),
                    new SqlParameter("@IngIsa3", SqlDbType.NVarChar, 1, "IngIsa3"),
                    new SqlParameter("@IngK2", SqlDbType.Float, 8, "IngK2"),
                    new SqlParameter("@IngIsa4", SqlDbType.NVarChar, 1, "IngIsa4"),
                    new SqlParameter("@IngIsa5", SqlDbType.NVarChar, 1, "IngIsa5"),
                    new SqlParameter("@IngK3", SqlDbType.Float, 8, "IngK3"),
                    new SqlParameter("@IngIsa6", SqlDbType.NVarChar, 1, "IngIsa6"),
                    new SqlParameter("@IngIsa7", SqlDbType.NVarChar, 1, "IngIsa7"),
                    new SqlParameter("@IngK4", SqlDbType.Float, 8, "IngK4"),
                    new SqlParameter("@IngIsa8", SqlDbType.NVarChar, 1, "IngIsa8"),
                    new SqlParameter("@IngIsa9", SqlDbType.NVarChar, 1, "IngIsa9"),
                    new SqlParameter("@IngK5", SqlDbType.Float, 8, "IngK5"),
                    new SqlParameter("@IngIsa10", SqlDbType.NVarChar, 1, "IngIsa10"),
                    new SqlParameter("@IngIsa11", SqlDbType.NVarChar, 1, "IngIsa11"),
                    new SqlParameter("@IngEk", SqlDbType.Float, 8, "IngEk"),

                    new SqlParameter("@FraTab", SqlDbType.Float, 8, "FraTab"),
                    new SqlParameter("@FraIsa1", SqlDbType.NVarChar, 1, "FraIsa1"),
                    new SqlParameter("@FraK1", SqlDbType.Float, 8, "FraK1"),
                    new SqlParameter("@FraIsa2", SqlDbType.NVarChar, 1, "FraIsa2"),
                    new SqlParameter("@FraIsa3", SqlDbType.NVarChar, 1, "FraIsa3"),
                    new SqlParameter("@FraK2", SqlDbType.Float, 8, "FraK2"),
                    new SqlParameter("@FraIsa4", SqlDbType.NVarChar, 1, "FraIsa4"),
                    new SqlParameter("@FraIsa5", SqlDbType.NVarChar, 1, "FraIsa5"),
                    new SqlParameter("@FraK3", SqlDbType.Float, 8, "FraK3"),
                    new SqlParameter("@FraIsa6", SqlDbType.NVarChar, 1, "FraIsa6"),
                    new SqlParameter("@FraIsa7", SqlDbType.NVarChar, 1, "FraIsa7"),
                    new SqlParameter("@FraK4", SqlDbType.Float, 8, "FraK4"),
                    new SqlParameter("@FraIsa8", SqlDbType.NVarChar, 1, "FraIsa8"),
                    new SqlParameter("@FraIsa9", SqlDbType.NVarChar, 1, "FraIsa9"),
                    new SqlParameter("@FraK5", SqlDbType.Float, 8, "FraK5"),
                    new SqlParameter("@FraIsa10", SqlDbType.NVarChar, 1, "FraIsa10"),
                    new SqlParameter("@FraIsa11", SqlDbType.NVarChar, 1, "FraIsa11"),
                    new SqlParameter("@FraEk", SqlDbType.Float, 8, "FraEk"),

                    new SqlParameter("@Soz2K5", SqlDbType.Float, 8, "Soz2K5"),
                    new SqlParameter("@Soz2Isa10", SqlDbType.NVarChar, 1, "Soz2Isa10"),
                    new SqlParameter("@Soz2Isa11", SqlDbType.NVarChar, 1, "Soz2Isa11"),
                    new SqlParameter("@Soz2K6", SqlDbType.Float, 8, "Soz2K6"),
                    new SqlParameter("@Soz2Isa12", SqlDbType.NVarChar, 1, "Soz2Isa12"),
                    new SqlParameter("@Soz2Isa13", SqlDbType.NVarChar, 1, "Soz2Isa13"),

                    new SqlParameter("@Say2K5", SqlDbType.Float, 8, "Say2K5"),
                    new SqlParameter("@Say2Isa10", SqlDbType.NVarChar, 1, "Say2Isa10"),
                    new SqlParameter("@Say2Isa11", SqlDbType.NVarChar, 1, "Say2Isa11"),
                    new SqlParameter("@Say2K6", SqlDbType.Float, 8, "Say2K6"),
                    new SqlParameter("@Say2Isa12", SqlDbType.NVarChar, 1, "Say2Isa12"),
                    new SqlParameter("@Say2Isa13", SqlDbType.NVarChar, 1, "Say2Isa13"),

                    new SqlParameter("@Ea2K5", SqlDbType.Float, 8, "Ea2K5"),
                    new SqlParameter("@Ea2Isa10", SqlDbType.NVarChar, 1, "Ea2Isa10"),
                    new SqlParameter("@Ea2Isa11", SqlDbType.NVarChar, 1, "Ea2Isa11"),
                    new SqlParameter("@Ea2K6", SqlDbType.Float, 8, "Ea2K6"),
                    new SqlParameter("@Ea2Isa12", SqlDbType.NVarChar, 1, "Ea2Isa12"),
                    new SqlParameter("@Ea2Isa13", SqlDbType.NVarChar, 1, "Ea2Isa13"),
                    
                    new SqlParameter("@SysRecord", SqlDbType.Bit, 1, "SysRecord")
                });

            sqlCommand36.CommandText = "dbo.ListOssFormula";
            sqlCommand36.CommandType = CommandType.StoredProcedure;
            sqlCommand36.Connection = sqlConnection1;
            sqlCommand36.Parameters.AddRange(new[]
                                                 {
                                                     new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                      ParameterDirection.ReturnValue, false, 0, 0, "",
                                                                      DataRowVersion.Current, null)
                                                 });

            sqlCommand37.CommandText = "dbo.UpdateOssFormula";
            sqlCommand37.CommandType = CommandType.StoredProcedure;
            sqlCommand37.Connection = sqlConnection1;
            sqlCommand37.Parameters.AddRange(new[]
                {
                    new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                     ParameterDirection.ReturnValue, false, 0, 0, "",
                                     DataRowVersion.Current, null),
                    new SqlParameter("@FormulaId", SqlDbType.Int, 4, "FormulaId"),
                    new SqlParameter("@FormulAdi", SqlDbType.NVarChar, 30, "FormulAdi"),
                    new SqlParameter("@SinavTur", SqlDbType.TinyInt, 1, "SinavTur"),

                    new SqlParameter("@Soz1Tab", SqlDbType.Float, 8, "Soz1Tab"),
                    new SqlParameter("@Soz1Isa1", SqlDbType.NVarChar, 1, "Soz1Isa1"),
                    new SqlParameter("@Soz1K1", SqlDbType.Float, 8, "Soz1K1"),
                    new SqlParameter("@Soz1Isa2", SqlDbType.NVarChar, 1, "Soz1Isa2"),
                    new SqlParameter("@Soz1Isa3", SqlDbType.NVarChar, 1, "Soz1Isa3"),
                    new SqlParameter("@Soz1K2", SqlDbType.Float, 8, "Soz1K2"),
                    new SqlParameter("@Soz1Isa4", SqlDbType.NVarChar, 1, "Soz1Isa4"),
                    new SqlParameter("@Soz1Isa5", SqlDbType.NVarChar, 1, "Soz1Isa5"),
                    new SqlParameter("@Soz1K3", SqlDbType.Float, 8, "Soz1K3"),
                    new SqlParameter("@Soz1Isa6", SqlDbType.NVarChar, 1, "Soz1Isa6"),
                    new SqlParameter("@Soz1Isa7", SqlDbType.NVarChar, 1, "Soz1Isa7"),
                    new SqlParameter("@Soz1K4", SqlDbType.Float, 8, "Soz1K4"),
                    new SqlParameter("@Soz1Isa8", SqlDbType.NVarChar, 1, "Soz1Isa8"),
                    new SqlParameter("@Soz1Isa9", SqlDbType.NVarChar, 1, "Soz1Isa9"),
                    new SqlParameter("@Soz1Ek", SqlDbType.Float, 8, "Soz1Ek"),

                    new SqlParameter("@Say1Tab", SqlDbType.Float, 8, "Say1Tab"),
                    new SqlParameter("@Say1Isa1", SqlDbType.NVarChar, 1, "Say1Isa1"),
                    new SqlParameter("@Say1K1", SqlDbType.Float, 8, "Say1K1"),
                    new SqlParameter("@Say1Isa2", SqlDbType.NVarChar, 1, "Say1Isa2"),
                    new SqlParameter("@Say1Isa3", SqlDbType.NVarChar, 1, "Say1Isa3"),
                    new SqlParameter("@Say1K2", SqlDbType.Float, 8, "Say1K2"),
                    new SqlParameter("@Say1Isa4", SqlDbType.NVarChar, 1, "Say1Isa4"),
                    new SqlParameter("@Say1Isa5", SqlDbType.NVarChar, 1, "Say1Isa5"),
                    new SqlParameter("@Say1K3", SqlDbType.Float, 8, "Say1K3"),
                    new SqlParameter("@Say1Isa6", SqlDbType.NVarChar, 1, "Say1Isa6"),
                    new SqlParameter("@Say1Isa7", SqlDbType.NVarChar, 1, "Say1Isa7"),
                    new SqlParameter("@Say1K4", SqlDbType.Float, 8, "Say1K4"),
                    new SqlParameter("@Say1Isa8", SqlDbType.NVarChar, 1, "Say1Isa8"),
                    new SqlParameter("@Say1Isa9", SqlDbType.NVarChar, 1, "Say1Isa9"),
                    new SqlParameter("@Say1Ek", SqlDbType.Float, 8, "Say1Ek"),

                    new SqlParameter("@Ea1Tab", SqlDbType.Float, 8, "Ea1Tab"),
                    new SqlParameter("@Ea1Isa1", SqlDbType.NVarChar, 1, "Ea1Isa1"),
                    new SqlParameter("@Ea1K1", SqlDbType.Float, 8, "Ea1K1"),
                    new SqlParameter("@Ea1Isa2", SqlDbType.NVarChar, 1, "Ea1Isa2"),
                    new SqlParameter("@Ea1Isa3", SqlDbType.NVarChar, 1, "Ea1Isa3"),
                    new SqlParameter("@Ea1K2", SqlDbType.Float, 8, "Ea1K2"),
                    new SqlParameter("@Ea1Isa4", SqlDbType.NVarChar, 1, "Ea1Isa4"),
                    new SqlParameter("@Ea1Isa5", SqlDbType.NVarChar, 1, "Ea1Isa5"),
                    new SqlParameter("@Ea1K3", SqlDbType.Float, 8, "Ea1K3"),
                    new SqlParameter("@Ea1Isa6", SqlDbType.NVarChar, 1, "Ea1Isa6"),
                    new SqlParameter("@Ea1Isa7", SqlDbType.NVarChar, 1, "Ea1Isa7"),
                    new SqlParameter("@Ea1K4", SqlDbType.Float, 8, "Ea1K4"),
                    new SqlParameter("@Ea1Isa8", SqlDbType.NVarChar, 1, "Ea1Isa8"),
                    new SqlParameter("@Ea1Isa9", SqlDbType.NVarChar, 1, "Ea1Isa9"),
                    new SqlParameter("@Ea1Ek", SqlDbType.Float, 8, "Ea1Ek"),

                    new SqlParameter("@Soz2Tab", SqlDbType.Float, 8, "Soz2Tab"),
                    new SqlParameter("@Soz2Isa1", SqlDbType.NVarChar, 1, "Soz2Isa1"),
                    new SqlParameter("@Soz2K1", SqlDbType.Float, 8, "Soz2K1"),
                    new SqlParameter("@Soz2Isa2", SqlDbType.NVarChar, 1, "Soz2Isa2"),
                    new SqlParameter("@Soz2Isa3", SqlDbType.NVarChar, 1, "Soz2Isa3"),
                    new SqlParameter("@Soz2K2", SqlDbType.Float, 8, "Soz2K2"),
                    new SqlParameter("@Soz2Isa4", SqlDbType.NVarChar, 1, "Soz2Isa4"),
                    new SqlParameter("@Soz2Isa5", SqlDbType.NVarChar, 1, "Soz2Isa5"),
                    new SqlParameter("@Soz2K3", SqlDbType.Float, 8, "Soz2K3"),
                    new SqlParameter("@Soz2Isa6", SqlDbType.NVarChar, 1, "Soz2Isa6"),
                    new SqlParameter("@Soz2Isa7", SqlDbType.NVarChar, 1, "Soz2Isa7"),
                    new SqlParameter("@Soz2K4", SqlDbType.Float, 8, "Soz2K4"),
                    new SqlParameter("@Soz2Isa8", SqlDbType.NVarChar, 1, "Soz2Isa8"),
                    new SqlParameter("@Soz2Isa9", SqlDbType.NVarChar, 1, "Soz2Isa9"),
                    new SqlParameter("@Soz2Ek", SqlDbType.Float, 8, "Soz2Ek"),

                    new SqlParameter("@Say2Tab", SqlDbType.Float, 8, "Say2Tab"),
                    new SqlParameter("@Say2Isa1", SqlDbType.NVarChar, 1, "Say2Isa1"),
                    new SqlParameter("@Say2K1", SqlDbType.Float, 8, "Say2K1"),
                    new SqlParameter("@Say2Isa2", SqlDbType.NVarChar, 1, "Say2Isa2"),
                    new SqlParameter("@Say2Isa3", SqlDbType.NVarChar, 1, "Say2Isa3"),
                    new SqlParameter("@Say2K2", SqlDbType.Float, 8, "Say2K2"),
                    new SqlParameter("@Say2Isa4", SqlDbType.NVarChar, 1, "Say2Isa4"),
                    new SqlParameter("@Say2Isa5", SqlDbType.NVarChar, 1, "Say2Isa5"),
                    new SqlParameter("@Say2K3", SqlDbType.Float, 8, "Say2K3"),
                    new SqlParameter("@Say2Isa6", SqlDbType.NVarChar, 1, "Say2Isa6"),
                    new SqlParameter("@Say2Isa7", SqlDbType.NVarChar, 1, "Say2Isa7"),
                    new SqlParameter("@Say2K4", SqlDbType.Float, 8, "Say2K4"),
                    new SqlParameter("@Say2Isa8", SqlDbType.NVarChar, 1, "Say2Isa8"),
                    new SqlParameter("@Say2Isa9", SqlDbType.NVarChar, 1, "Say2Isa9"),
                    new SqlParameter("@Say2Ek", SqlDbType.Float, 8, "Say2Ek"),

                    new SqlParameter("@Ea2Tab", SqlDbType.Float, 8, "Ea2Tab"),
                    new SqlParameter("@Ea2Isa1", SqlDbType.NVarChar, 1, "Ea2Isa1"),
                    new SqlParameter("@Ea2K1", SqlDbType.Float, 8, "Ea2K1"),
                    new SqlParameter("@Ea2Isa2", SqlDbType.NVarChar, 1, "Ea2Isa2"),
                    new SqlParameter("@Ea2Isa3", SqlDbType.NVarChar, 1, "Ea2Isa3"),
                    new SqlParameter("@Ea2K2", SqlDbType.Float, 8, "Ea2K2"),
                    new SqlParameter("@Ea2Isa4", SqlDbType.NVarChar, 1, "Ea2Isa4"),
                    new SqlParameter("@Ea2Isa5", SqlDbType.NVarChar, 1, "Ea2Isa5"),
                    new SqlParameter("@Ea2K3", SqlDbType.Float, 8, "Ea2K3"),
                    new SqlParameter("@Ea2Isa6", SqlDbType.NVarChar, 1, "Ea2Isa6"),
                    new SqlParameter("@Ea2Isa7", SqlDbType.NVarChar, 1, "Ea2Isa7"),
                    new SqlParameter("@Ea2K4", SqlDbType.Float, 8, "Ea2K4"),
                    new SqlParameter("@Ea2Isa8", SqlDbType.NVarChar, 1, "Ea2Isa8"),
                    new SqlParameter("@Ea2Isa9", SqlDbType.NVarChar, 1, "Ea2Isa9"),
                    new SqlParameter("@Ea2Ek", SqlDbType.Float, 8, "Ea2Ek"),

                    new SqlParameter("@AlmTab", SqlDbType.Float, 8, "AlmTab"),
                    new SqlParameter("@AlmIsa1", SqlDbType.NVarChar, 1, "AlmIsa1"),
                    new SqlParameter("@AlmK1", SqlDbType.Float, 8, "AlmK1"),
                    new SqlParameter("@AlmIsa2", SqlDbType.NVarChar, 1, "AlmIsa2"),
                    new SqlParameter("@AlmIsa3", SqlDbType.NVarChar, 1, "AlmIsa3"),
                    new SqlParameter("@AlmK2", SqlDbType.Float, 8, "AlmK2"),
                    new SqlParameter("@AlmIsa4", SqlDbType.NVarChar, 1, "AlmIsa4"),
                    new SqlParameter("@AlmIsa5", SqlDbType.NVarChar, 1, "AlmIsa5"),
                    new SqlParameter("@AlmK3", SqlDbType.Float, 8, "AlmK3"),
                    new SqlParameter("@AlmIsa6", SqlDbType.NVarChar, 1, "AlmIsa6"),
                    new SqlParameter("@AlmIsa7", SqlDbType.NVarChar, 1, "AlmIsa7"),
                    new SqlParameter("@AlmK4", SqlDbType.Float, 8, "AlmK4"),
                    new SqlParameter("@AlmIsa8", SqlDbType.NVarChar, 1, "AlmIsa8"),
                    new SqlParameter("@AlmIsa9", SqlDbType.NVarChar, 1, "AlmIsa9"),
                    new SqlParameter("@AlmK5", SqlDbType.Float, 8, "AlmK5"),
                    new SqlParameter("@AlmIsa10", SqlDbType.NVarChar, 1, "AlmIsa10"),
                    new SqlParameter("@AlmIsa11", SqlDbType.NVarChar, 1, "AlmIsa11"),
                    new SqlParameter("@AlmEk", SqlDbType.Float, 8, "AlmEk"),

                    new SqlParameter("@IngTab", SqlDbType.Float, 8, "IngTab"),
                    new SqlParameter("@IngIsa1", SqlDbType.NVarChar, 1, "IngIsa1"),
                    new SqlParameter("@IngK1", SqlDbType.Float, 8, "IngK1"),
                    new SqlParameter("@IngIsa2", SqlDbType.NVarChar, 1, "IngIsa2"),
                    new SqlParameter("@IngIsa3", SqlDbType.NVarChar, 1, "IngIsa3"),
                    new SqlParameter("@IngK2", SqlDbType.Float, 8, "IngK2"),
                    new SqlParameter("@IngIsa4", SqlDbType.NVarChar, 1, "IngIsa4"),
                    new SqlParameter("@IngIsa5", SqlDbType.NVarChar, 1, "IngIsa5"),
                    new SqlParameter("@IngK3", SqlDbType.Float, 8, "IngK3"),
                    new SqlParameter("@IngIsa6", SqlDbType.NVarChar, 1, "IngIsa6"),
                    new SqlParameter("@IngIsa7", SqlDbType.NVarChar, 1, "IngIsa7"),
                    new SqlParameter("@IngK4", SqlDbType.Float, 8, "IngK4"),
                    new SqlParameter("@IngIsa8", SqlDbType.NVarChar, 1, "IngIsa8"),
                    new SqlParameter("@IngIsa9", SqlDbType.NVarChar, 1, "IngIsa9"),
                    new SqlParameter("@IngK5", SqlDbType.Float, 8, "IngK5"),
                    new SqlParameter("@IngIsa10", SqlDbType.NVarChar, 1, "IngIsa10"),
                    new SqlParameter("@IngIsa11", SqlDbType.NVarChar, 1, "IngIsa11"),
                    new SqlParameter("@IngEk", SqlDbType.Float, 8, "IngEk"),

                    new SqlParameter("@FraTab", SqlDbType.Float, 8, "FraTab"),
                    new SqlParameter("@FraIsa1", SqlDbType.NVarChar, 1, "FraIsa1"),
                    new SqlParameter("@FraK1", SqlDbType.Float, 8, "FraK1"),
                    new SqlParameter("@FraIsa2", SqlDbType.NVarChar, 1, "FraIsa2"),
                    new SqlParameter("@FraIsa3", SqlDbType.NVarChar, 1, "FraIsa3"),
                    new SqlParameter("@FraK2", SqlDbType.Float, 8, "FraK2"),
                    new SqlParameter("@FraIsa4", SqlDbType.NVarChar, 1, "FraIsa4"),
                    new SqlParameter("@FraIsa5", SqlDbType.NVarChar, 1, "FraIsa5"),
                    new SqlParameter("@FraK3", SqlDbType.Float, 8, "FraK3"),
                    new SqlParameter("@FraIsa6", SqlDbType.NVarChar, 1, "FraIsa6"),
                    new SqlParameter("@FraIsa7", SqlDbType.NVarChar, 1, "FraIsa7"),
                    new SqlParameter("@FraK4", SqlDbType.Float, 8, "FraK4"),
                    new SqlParameter("@FraIsa8", SqlDbType.NVarChar, 1, "FraIsa8"),
                    new SqlParameter("@FraIsa9", SqlDbType.NVarChar, 1, "FraIsa9"),
                    new SqlParameter("@FraK5", SqlDbType.Float, 8, "FraK5"),
                    new SqlParameter("@FraIsa10", SqlDbType.NVarChar, 1, "FraIsa10"),
                    new SqlParameter("@FraIsa11", SqlDbType.NVarChar, 1, "FraIsa11"),
                    new SqlParameter("@FraEk", SqlDbType.Float, 8, "FraEk"),

                    new SqlParameter("@Soz2K5", SqlDbType.Float, 8, "Soz2K5"),
                    new SqlParameter("@Soz2Isa10", SqlDbType.NVarChar, 1, "Soz2Isa10"),
                    new SqlParameter("@Soz2Isa11", SqlDbType.NVarChar, 1, "Soz2Isa11"),
                    new SqlParameter("@Soz2K6", SqlDbType.Float, 8, "Soz2K6"),
                    new SqlParameter("@Soz2Isa12", SqlDbType.NVarChar, 1, "Soz2Isa12"),
                    new SqlParameter("@Soz2Isa13", SqlDbType.NVarChar, 1, "Soz2Isa13"),

                    new SqlParameter("@Say2K5", SqlDbType.Float, 8, "Say2K5"),
                    new SqlParameter("@Say2Isa10", SqlDbType.NVarChar, 1, "Say2Isa10"),
                    new SqlParameter("@Say2Isa11", SqlDbType.NVarChar, 1, "Say2Isa11"),
                    new SqlParameter("@Say2K6", SqlDbType.Float, 8, "Say2K6"),
                    new SqlParameter("@Say2Isa12", SqlDbType.NVarChar, 1, "Say2Isa12"),
                    new SqlParameter("@Say2Isa13", SqlDbType.NVarChar, 1, "Say2Isa13"),

                    new SqlParameter("@Ea2K5", SqlDbType.Float, 8, "Ea2K5"),
                    new SqlParameter("@Ea2Isa10", SqlDbType.NVarChar, 1, "Ea2Isa10"),
                    new SqlParameter("@Ea2Isa11", SqlDbType.NVarChar, 1, "Ea2Isa11"),
                    new SqlParameter("@Ea2K6", SqlDbType.Float, 8, "Ea2K6"),
                    new SqlParameter("@Ea2Isa12", SqlDbType.NVarChar, 1, "Ea2Isa12"),
                    new SqlParameter("@Ea2Isa13", SqlDbType.NVarChar, 1, "Ea2Isa13"),
                    
                    new SqlParameter("@SysRecord", SqlDbType.Bit, 1, "SysRecord")
                });

            bindsOssFormula.DataMember = "OssFormula";
            bindsOssFormula.DataSource = dsExam;


            bindsSbsFormula.DataMember = "SbsFormula";
            bindsSbsFormula.DataSource = dsExam;
            //
            // daSbsFormula
            //
            daSbsFormula.DeleteCommand = sqlCommand38;
            daSbsFormula.InsertCommand = sqlCommand39;
            daSbsFormula.SelectCommand = sqlCommand40;
            daSbsFormula.TableMappings.AddRange(new System.Data.Common.DataTableMapping[]
                                                    {
                                                        new System.Data.Common.DataTableMapping("Table",
                                                                                                "ListSbsFormula",
                                                                                                new[]
                                                                                                    {
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping(
                                                                                                            "FormulaId",
                                                                                                            "FormulaId"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("FormulAdi",
                                                                                                             "FormulAdi"),

                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("TmTab",
                                                                                                             "TmTab"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("TmIsa1",
                                                                                                             "TmIsa1"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping(
                                                                                                            "TmK1",
                                                                                                            "TmK1"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("TmIsa2",
                                                                                                             "TmIsa2"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("TmIsa3",
                                                                                                             "TmIsa3"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping(
                                                                                                            "TmK2",
                                                                                                            "TmK2"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("TmIsa4",
                                                                                                             "TmIsa4"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("TmIsa5",
                                                                                                             "TmIsa5"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping(
                                                                                                            "TmK3",
                                                                                                            "TmK3"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("TmIsa6",
                                                                                                             "TmIsa6"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("TmIsa7",
                                                                                                             "TmIsa7"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping(
                                                                                                            "TmK4",
                                                                                                            "TmK4"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("TmIsa8",
                                                                                                             "TmIsa8"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("TmIsa9",
                                                                                                             "TmIsa9"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping(
                                                                                                            "TmK5",
                                                                                                            "TmK5"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("TmIsa10",
                                                                                                             "TmIsa10"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("TmIsa11",
                                                                                                             "TmIsa11"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping(
                                                                                                            "TmEk",
                                                                                                            "TmEk"),

                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("MfTab",
                                                                                                             "MfTab"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("MfIsa1",
                                                                                                             "MfIsa1"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping(
                                                                                                            "MfK1",
                                                                                                            "MfK1"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("MfIsa2",
                                                                                                             "MfIsa2"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("MfIsa3",
                                                                                                             "MfIsa3"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping(
                                                                                                            "MfK2",
                                                                                                            "MfK2"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("MfIsa4",
                                                                                                             "MfIsa4"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("MfIsa5",
                                                                                                             "MfIsa5"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping(
                                                                                                            "MfK3",
                                                                                                            "MfK3"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("MfIsa6",
                                                                                                             "MfIsa6"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("MfIsa7",
                                                                                                             "MfIsa7"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping(
                                                                                                            "MfK4",
                                                                                                            "MfK4"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("MfIsa8",
                                                                                                             "MfIsa8"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping
                                                                                                            ("MfIsa9",
                                                                                                             "MfIsa9"),
                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping(
                                                                                                            "MfEk",
                                                                                                            "MfEk"),

                                                                                                        new System.
                                                                                                            Data.Common.
                                                                                                            DataColumnMapping(
                                                                                                            "SysRecord",
                                                                                                            "SysRecord")
                                                                                                    })
                                                    });
            daSbsFormula.UpdateCommand = sqlCommand41;
            //
            // sqlCommand38
            //
            sqlCommand38.CommandText = "dbo.DeleteSbsFormula";
            sqlCommand38.CommandType = CommandType.StoredProcedure;
            sqlCommand38.Connection = sqlConnection1;
            sqlCommand38.Parameters.AddRange(new[]
                                                 {
                                                     new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                      ParameterDirection.ReturnValue, false, 0, 0, "",
                                                                      DataRowVersion.Current, null),
                                                     new SqlParameter("@FormulaId", SqlDbType.Int, 4, "FormulaId")
                                                 });
            //
            // sqlCommand39
            //
            sqlCommand39.CommandText = "dbo.InsertSbsFormula";
            sqlCommand39.CommandType = CommandType.StoredProcedure;
            sqlCommand39.Connection = sqlConnection1;
            sqlCommand39.Parameters.AddRange(new[]
                                                 {
                                                     new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                      ParameterDirection.ReturnValue, false, 0, 0, "",
                                                                      DataRowVersion.Current, null),
                                                     new SqlParameter("@FormulAdi", SqlDbType.NVarChar, 20, "FormulAdi"),

                                                     new SqlParameter("@TmTab", SqlDbType.Float, 8, "TmTab"),
                                                     new SqlParameter("@TmIsa1", SqlDbType.NVarChar, 1, "TmIsa1"),
                                                     new SqlParameter("@TmK1", SqlDbType.Float, 8, "TmK1"),
                                                     new SqlParameter("@TmIsa2", SqlDbType.NVarChar, 1, "TmIsa2"),
                                                     new SqlParameter("@TmIsa3", SqlDbType.NVarChar, 1, "TmIsa3"),
                                                     new SqlParameter("@TmK2", SqlDbType.Float, 8, "TmK2"),
                                                     new SqlParameter("@TmIsa4", SqlDbType.NVarChar, 1, "TmIsa4"),
                                                     new SqlParameter("@TmIsa5", SqlDbType.NVarChar, 1, "TmIsa5"),
                                                     new SqlParameter("@TmK3", SqlDbType.Float, 8, "TmK3"),
                                                     new SqlParameter("@TmIsa6", SqlDbType.NVarChar, 1, "TmIsa6"),
                                                     new SqlParameter("@TmIsa7", SqlDbType.NVarChar, 1, "TmIsa7"),
                                                     new SqlParameter("@TmK4", SqlDbType.Float, 8, "TmK4"),
                                                     new SqlParameter("@TmIsa8", SqlDbType.NVarChar, 1, "TmIsa8"),
                                                     new SqlParameter("@TmIsa9", SqlDbType.NVarChar, 1, "TmIsa9"),
                                                     new SqlParameter("@TmK5", SqlDbType.Float, 8, "TmK5"),
                                                     new SqlParameter("@TmIsa10", SqlDbType.NVarChar, 1, "TmIsa10"),
                                                     new SqlParameter("@TmIsa11", SqlDbType.NVarChar, 1, "TmIsa11"),
                                                     new SqlParameter("@TmEk", SqlDbType.Float, 8, "TmEk"),

                                                     new SqlParameter("@MfTab", SqlDbType.Float, 8, "MfTab"),
                                                     new SqlParameter("@MfIsa1", SqlDbType.NVarChar, 1, "MfIsa1"),
                                                     new SqlParameter("@MfK1", SqlDbType.Float, 8, "MfK1"),
                                                     new SqlParameter("@MfIsa2", SqlDbType.NVarChar, 1, "MfIsa2"),
                                                     new SqlParameter("@MfIsa3", SqlDbType.NVarChar, 1, "MfIsa3"),
                                                     new SqlParameter("@MfK2", SqlDbType.Float, 8, "MfK2"),
                                                     new SqlParameter("@MfIsa4", SqlDbType.NVarChar, 1, "MfIsa4"),
                                                     new SqlParameter("@MfIsa5", SqlDbType.NVarChar, 1, "MfIsa5"),
                                                     new SqlParameter("@MfK3", SqlDbType.Float, 8, "MfK3"),
                                                     new SqlParameter("@MfIsa6", SqlDbType.NVarChar, 1, "MfIsa6"),
                                                     new SqlParameter("@MfIsa7", SqlDbType.NVarChar, 1, "MfIsa7"),
                                                     new SqlParameter("@MfK4", SqlDbType.Float, 8, "MfK4"),
                                                     new SqlParameter("@MfIsa8", SqlDbType.NVarChar, 1, "MfIsa8"),
                                                     new SqlParameter("@MfIsa9", SqlDbType.NVarChar, 1, "MfIsa9"),
                                                     new SqlParameter("@MfEk", SqlDbType.Float, 8, "MfEk"),

                                                     new SqlParameter("@SysRecord", SqlDbType.Bit, 1, "SysRecord")
                                                 });
            //
            // sqlCommand40
            //
            sqlCommand40.CommandText = "dbo.ListSbsFormula";
            sqlCommand40.CommandType = CommandType.StoredProcedure;
            sqlCommand40.Connection = sqlConnection1;
            sqlCommand40.Parameters.AddRange(new[]
                                                 {
                                                     new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                      ParameterDirection.ReturnValue, false, 0, 0, "",
                                                                      DataRowVersion.Current, null)
                                                 });
            //
            // sqlCommand41
            //
            sqlCommand41.CommandText = "dbo.UpdateSbsFormula";
            sqlCommand41.CommandType = CommandType.StoredProcedure;
            sqlCommand41.Connection = sqlConnection1;
            sqlCommand41.Parameters.AddRange(new[]
                                                 {
                                                     new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4,
                                                                      ParameterDirection.ReturnValue, false, 0, 0, "",
                                                                      DataRowVersion.Current, null),
                                                     new SqlParameter("@FormulaId", SqlDbType.Int, 4, "FormulaId"),
                                                     new SqlParameter("@FormulAdi", SqlDbType.NVarChar, 20, "FormulAdi"),

                                                     new SqlParameter("@TmTab", SqlDbType.Float, 8, "TmTab"),
                                                     new SqlParameter("@TmIsa1", SqlDbType.NVarChar, 1, "TmIsa1"),
                                                     new SqlParameter("@TmK1", SqlDbType.Float, 8, "TmK1"),
                                                     new SqlParameter("@TmIsa2", SqlDbType.NVarChar, 1, "TmIsa2"),
                                                     new SqlParameter("@TmIsa3", SqlDbType.NVarChar, 1, "TmIsa3"),
                                                     new SqlParameter("@TmK2", SqlDbType.Float, 8, "TmK2"),
                                                     new SqlParameter("@TmIsa4", SqlDbType.NVarChar, 1, "TmIsa4"),
                                                     new SqlParameter("@TmIsa5", SqlDbType.NVarChar, 1, "TmIsa5"),
                                                     new SqlParameter("@TmK3", SqlDbType.Float, 8, "TmK3"),
                                                     new SqlParameter("@TmIsa6", SqlDbType.NVarChar, 1, "TmIsa6"),
                                                     new SqlParameter("@TmIsa7", SqlDbType.NVarChar, 1, "TmIsa7"),
                                                     new SqlParameter("@TmK4", SqlDbType.Float, 8, "TmK4"),
                                                     new SqlParameter("@TmIsa8", SqlDbType.NVarChar, 1, "TmIsa8"),
                                                     new SqlParameter("@TmIsa9", SqlDbType.NVarChar, 1, "TmIsa9"),
                                                     new SqlParameter("@TmK5", SqlDbType.Float, 8, "TmK5"),
                                                     new SqlParameter("@TmIsa10", SqlDbType.NVarChar, 1, "TmIsa10"),
                                                     new SqlParameter("@TmIsa11", SqlDbType.NVarChar, 1, "TmIsa11"),
                                                     new SqlParameter("@TmEk", SqlDbType.Float, 8, "TmEk"),

                                                     new SqlParameter("@MfTab", SqlDbType.Float, 8, "MfTab"),
                                                     new SqlParameter("@MfIsa1", SqlDbType.NVarChar, 1, "MfIsa1"),
                                                     new SqlParameter("@MfK1", SqlDbType.Float, 8, "MfK1"),
                                                     new SqlParameter("@MfIsa2", SqlDbType.NVarChar, 1, "MfIsa2"),
                                                     new SqlParameter("@MfIsa3", SqlDbType.NVarChar, 1, "MfIsa3"),
                                                     new SqlParameter("@MfK2", SqlDbType.Float, 8, "MfK2"),
                                                     new SqlParameter("@MfIsa4", SqlDbType.NVarChar, 1, "MfIsa4"),
                                                     new SqlParameter("@MfIsa5", SqlDbType.NVarChar, 1, "MfIsa5"),
                                                     new SqlParameter("@MfK3", SqlDbType.Float, 8, "MfK3"),
                                                     new SqlParameter("@MfIsa6", SqlDbType.NVarChar, 1, "MfIsa6"),
                                                     new SqlParameter("@MfIsa7", SqlDbType.NVarChar, 1, "MfIsa7"),
                                                     new SqlParameter("@MfK4", SqlDbType.Float, 8, "MfK4"),
                                                     new SqlParameter("@MfIsa8", SqlDbType.NVarChar, 1, "MfIsa8"),
                                                     new SqlParameter("@MfIsa9", SqlDbType.NVarChar, 1, "MfIsa9"),
                                                     new SqlParameter("@MfEk", SqlDbType.Float, 8, "MfEk"),

                                                     new SqlParameter("@SysRecord", SqlDbType.Bit, 1, "SysRecord")
                                                 });
            //
            // daExamDks
            //
            daExamDks.DeleteCommand = sqlCommand42;
            daExamDks.InsertCommand = sqlCommand43;
            daExamDks.SelectCommand = sqlCommand44;
        }
    }
}
