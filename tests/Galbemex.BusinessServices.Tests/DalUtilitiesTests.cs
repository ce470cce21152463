using Galbemex.Business.DAL.Utilities;
using Xunit;

namespace Galbemex.BusinessServices.Tests
{
    public class DalUtilitiesTests
    {
        public class Entity
        {
            [PrimaryKey, ModelNo(5), Order(2)]
            public int No { get; set; }

            [Readonly, ModelNo(6)]
            public string Name { get; set; }

            public string Plain { get; set; }
        }

        [Fact]
        public void PropertyProxyReadsTheMappingAttributes()
        {
            var entity = new Entity { No = 3, Name = "n" };
            var key = new PropertyProxy<Entity>(typeof(Entity).GetProperty("No"), entity);
            var name = new PropertyProxy<Entity>(typeof(Entity).GetProperty("Name"), entity);
            var plain = new PropertyProxy<Entity>(typeof(Entity).GetProperty("Plain"), entity);

            Assert.True(key.IsPrimaryKey && !key.IsWriteKey && key.ColumnNo == 5 && key.Order == 2);
            Assert.True(name.IsReadOnly && !name.IsPrimaryKey && name.ColumnNo == 6);
            Assert.Equal(0, plain.ColumnNo);
            Assert.Equal(typeof(Entity).GetProperty("Plain").MetadataToken, plain.Order);
            Assert.Equal(3, key.GetValue<int>());
        }

        [Fact]
        public void ToStringHelperListsTypeAndProperties()
        {
            Assert.Equal("Entity { No = 3, Name = n, Plain = null }", ToStringHelper.ToString(new Entity { No = 3, Name = "n" }));
        }
    }
}
