using System.Data.SqlClient;
using Obvevik.Calsarel.Auto.Data;
using Xunit;

namespace Welvovel.Tests
{
    [Collection("db")]
    public class LicenseTests
    {
        readonly Database db;

        public LicenseTests(Database db)
        {
            this.db = db;
            db.RestoreLicenseCheck();
        }

        [Fact]
        public void ShippedSchemaRefusesEveryWriteAtTheLicenceCheck()
        {
            var entity = new RoadCompanyEntity();
            entity.Name.Value = "Перевозчик";
            var ex = Assert.Throws<SqlException>(() => new SQLDataClass(db.ConnectionString).InsertRoadCompany(ref entity));
            Assert.Contains("Лицензия", ex.Message);
            Assert.False(entity.Id.IsValue);
        }
    }
}
