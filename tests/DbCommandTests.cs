using System;
using System.Data;
using Welvovel.Core.Data;
using Welvovel.Core.DB;
using Xunit;

namespace Welvovel.Tests
{
    public class DbCommandTests
    {
        [Fact]
        public void StoredProcedureCarriesDirectionsAndCopiesOutputsBack()
        {
            var id = new TRowId();
            var name = new TString();
            name.Value = "Груз";
            var amount = new TMoney();
            amount.Value = 12.5m;

            DbCommand cmd = DbCommand.StoredProcedure("dbo.pInsertFreight",
                new DbStoredProcedureParams("Id", DbParameterDirection.Output, id),
                new DbStoredProcedureParams("Name", DbParameterDirection.Input, name),
                new DbStoredProcedureParams("Amount", DbParameterDirection.InputOutput, amount),
                new DbStoredProcedureParams("Note", DbParameterDirection.Input, new TString()));
            var sql = cmd.Command;

            Assert.Equal(CommandType.StoredProcedure, sql.CommandType);
            Assert.Equal("dbo.pInsertFreight", sql.CommandText);
            Assert.Equal(ParameterDirection.Output, sql.Parameters["@Id"].Direction);
            Assert.Equal(ParameterDirection.Input, sql.Parameters["@Name"].Direction);
            Assert.Equal("Груз", sql.Parameters["@Name"].Value);
            // SqlClient leaves out a parameter whose Value is null; an unset one goes as NULL.
            Assert.Equal(DBNull.Value, sql.Parameters["@Note"].Value);
            Assert.Equal(ParameterDirection.InputOutput, sql.Parameters["@Amount"].Direction);

            sql.Parameters["@Id"].Value = 42L;
            sql.Parameters["@Name"].Value = "changed";
            sql.Parameters["@Amount"].Value = 99.25m;
            cmd.CheckOutParameters(sql);

            Assert.Equal(42L, id.Value);
            Assert.Equal("Груз", name.Value);
            Assert.Equal(99.25m, amount.Value);
        }
    }
}
