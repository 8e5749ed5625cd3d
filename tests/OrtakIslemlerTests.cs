/*
 * Runs the OrtakIslemler query helpers against the empty database that FormTesti makes for each
 * test. It checks the affected-row counts from cmd and what each reader returns for found and
 * missing rows. It also checks that a failing statement throws with its SQL in the message and
 * leaves no connection open.
 */
using System;
using CekTakipPro;
using Xunit;

namespace CekTakip.Tests
{
    public class OrtakIslemlerTests : FormTesti
    {
        [Fact]
        public void YazarVeOkur()
        {
            Assert.Equal(1, ortakislem.cmd("INSERT INTO bankalar(bankaadi) VALUES('Akbank')"));
            Assert.Equal(1, ortakislem.cmd("INSERT INTO bankalar(bankaadi) VALUES('Ziraat')"));
            // Both rows match, so cmd returns 2, and the || concatenation gives 'Akbank Bankası'
            // and 'Ziraat Bankası' for the reads below.
            Assert.Equal(2, ortakislem.cmd("UPDATE bankalar SET bankaadi = bankaadi || ' Bankası'"));

            Assert.Equal(2, ortakislem.GetDataTable("select * from bankalar").Rows.Count);
            Assert.Equal("Ziraat Bankası", ortakislem.GetDataSet("select bankaadi from bankalar order by id desc").Tables[0].Rows[0][0]);
            Assert.Equal("Akbank Bankası", ortakislem.GetDataRow("select * from bankalar where id=1")["bankaadi"]);
            // No row has id=3, so GetDataRow and GetDataCell return null rather than an empty
            // value.
            Assert.Null(ortakislem.GetDataRow("select * from bankalar where id=3"));
            Assert.Equal("2", ortakislem.GetDataCell("select id from bankalar where bankaadi='Ziraat Bankası'"));
            Assert.Null(ortakislem.GetDataCell("select id from bankalar where id=3"));
            // 2 - 5 is -3, yet the expected text is "3", and a sum over no rows gives "0" instead
            // of null.
            Assert.Equal("3", ortakislem.ToplamiHesapla("select 2 - 5"));
            Assert.Equal("0", ortakislem.ToplamiHesapla("select sum(id) from bankalar where id=3"));
        }

        [Fact]
        public void HataliCumleSqlIleHataVerir()
        {
            const string sql = "select * from olmayan";
            Assert.Contains(sql, Assert.Throws<Exception>(() => ortakislem.cmd(sql)).Message);
            Assert.Contains(sql, Assert.Throws<Exception>(() => ortakislem.GetDataTable(sql)).Message);
            Assert.Contains(sql, Assert.Throws<Exception>(() => ortakislem.GetDataSet(sql)).Message);
            Assert.Contains(sql, Assert.Throws<Exception>(() => ortakislem.ToplamiHesapla(sql)).Message);
            // Counted from the process's open file descriptors, so this proves each throwing call
            // closed its connection.
            Assert.Equal(0, AcikBaglanti());
        }
    }
}
