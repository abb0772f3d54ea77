using Xunit;

namespace Tests
{
    /// <summary>User functions in the SQL Server stand-in: a scalar function in a select list and a where clause, and an
    /// inline table function with a recursive CTE in FROM, as the program's dbo.fun* calls use them.</summary>
    public class SqlServerStubTests
    {
        [Fact]
        public void ScalarAndTableFunctionsComputeFromTheTables()
        {
            var con = SqlServerStandInTests.NewDatabase();
            con.execute("create table Cost (GUID uniqueidentifier, ParentGUID uniqueidentifier, Rate float)");
            con.execute("insert into Cost values ('11111111-1111-1111-1111-111111111111', null, 2)");
            con.execute("insert into Cost values ('22222222-2222-2222-2222-222222222222', '11111111-1111-1111-1111-111111111111', 3)");
            con.execute("insert into Cost values ('33333333-3333-3333-3333-333333333333', '22222222-2222-2222-2222-222222222222', 5)");
            Assert.True(con.execute("create function funRate (@GUID uniqueidentifier, @Mul float) returns float as begin declare @r float select @r = Rate from Cost where GUID = @GUID if @r is null set @r = 0 return @r * @Mul end"));
            Assert.True(con.execute("create function funGetParentCost (@GUID uniqueidentifier) returns table as return (with t (GUID) as (select GUID from Cost where GUID = @GUID union all select c.GUID from Cost c join t on c.ParentGUID = t.GUID) select GUID from t)"));
            Assert.Equal(15.0, con.getValueDouble("select dbo.funRate('33333333-3333-3333-3333-333333333333', 3) as R", "R"));
            Assert.Equal(0.0, con.getValueDouble("select dbo.funRate('44444444-4444-4444-4444-444444444444', 3) as R", "R"));
            Assert.Equal(8.0, con.getValueDouble("select sum(Rate) as S from Cost where GUID in (select GUID from dbo.funGetParentCost('22222222-2222-2222-2222-222222222222'))", "S"));
            Assert.Equal(2, con.getCount("Cost", "dbo.funRate(GUID, 1) > 2"));
        }
    }
}
