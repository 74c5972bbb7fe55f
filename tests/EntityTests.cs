using System.ComponentModel;
using System.Data;
using Welvovel.Core;
using Welvovel.Core.Data;
using Xunit;

namespace Welvovel.Tests
{
    public class EntityTests
    {
        /// <summary>
        /// Load reads every [BindableField], so each one needs a column of the same name in the
        /// row.
        /// </summary>
        public class PersonEntity : Entity
        {
            [BindableField] public TRowId Id { get; private set; }
            [BindableField] public TString Name { get; private set; }
            [BindableField] public TMoney Amount { get; private set; }

            public PersonEntity()
            {
                Id = new TRowId();
                Name = new TString();
                Amount = new TMoney();
            }
        }

        static DataTable Table()
        {
            var table = new DataTable();
            table.Columns.Add("Id", typeof(long));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Amount", typeof(decimal));
            return table;
        }

        [Fact]
        public void LoadReadsEveryFieldFromTheRowAndDbNullBecomesNull()
        {
            var table = Table();
            table.Rows.Add(7L, "Иванов", System.DBNull.Value);
            var entity = new PersonEntity();

            entity.Load(table.Rows[0]);

            Assert.Equal(7L, entity.Id.Value);
            Assert.Equal("Иванов", entity.Name.Value);
            // A DBNull column leaves the field present but without a value, unlike a field that
            // was never set.
            Assert.True(entity.Amount.IsPresent);
            Assert.False(entity.Amount.IsValue);
        }

        [Fact]
        public void LoadThrowsOnAMissingColumn()
        {
            var table = new DataTable();
            table.Columns.Add("Id", typeof(long));
            table.Rows.Add(1L);

            Assert.ThrowsAny<System.Exception>(() => new PersonEntity().Load(table.Rows[0]));
        }

        [Fact]
        public void FieldChangeIsReportedOnceBound_AndQueuedWhileLoading()
        {
            var entity = new PersonEntity();
            ((ITypedList)entity).GetItemProperties(null);
            string changed = null;
            int listChanges = 0;
            entity.EntityFieldChanged += (s, e) => changed = e.Name;
            entity.ListChanged += (s, e) => listChanges++;

            entity.Name.Value = "Петров";
            Assert.Equal("Name", changed);
            Assert.Equal(1, listChanges);

            var table = Table();
            table.Rows.Add(1L, "Сидоров", 10.5m);
            entity.Load(table.Rows[0]);
            Assert.Equal("Сидоров", entity.Name.Value);
            // Loading a row raises list changes too; the test only checks that more came.
            Assert.True(listChanges > 1);
        }
    }
}
