/*
 * Drives the I/O test form against a device script started for each test: it reads the I/O table,
 * writes output values from the grid and reads them back to see them on the inputs, or checks the
 * messages that refuse bad values.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace AIAOConfig.Tests
{
    [TestFixture]
    public class CeShiTests
    {
        private static Form_CeShi Open(Module module)
        {
            Form_CeShi form = new Form_CeShi();
            form.Show();
            // Each test opens the form on its own port and reads once before touching the grid, so
            // the rows exist; an empty list means the read raised no message box.
            Ui.Find<ComboBox>(form, "cbCOM").Text = module.Port;
            CollectionAssert.IsEmpty(Ui.Click(form, "but_DQ"));
            return form;
        }

        [Test]
        public void OutputsWrittenAreReadBackOnTheInputs()
        {
            using (Module module = new Module())
            using (Form_CeShi form = Open(module))
            {
                DataGridView dgvIO = Ui.Find<DataGridView>(form, "dgvIO");
                // Rows run 4 AI, 2 AO, 8 DI and 8 DO, and numbers continue within a prefix: AO1 at
                // row 4 is 40004, and DO1 at row 14 is 00008, after the 8 DI numbers 10000 to
                // 10007.
                Assert.AreEqual(4 + 2 + 8 + 8, dgvIO.Rows.Count);
                string[,] rows = { { "40000", "AI1_VALUE" }, { "40004", "AO1_VALUE" }, { "10000", "DI1_VALUE" }, { "00008", "DO1_VALUE" }, { "00015", "DO8_VALUE" } };
                int[] at = { 0, 4, 6, 14, 21 };
                for (int i = 0; i < at.Length; i++)
                {
                    Assert.AreEqual(rows[i, 0], dgvIO.Rows[at[i]].Cells[0].Value);
                    Assert.AreEqual(rows[i, 1], dgvIO.Rows[at[i]].Cells[1].Value);
                }
                Assert.IsTrue(dgvIO.Rows[0].ReadOnly);
                // AO1 is set to 1234, and DO2 and DO8 to 1; after writing and reading again, AI1
                // shows 1234, DI2 and DI8 show 1 and DI1 stays 0, as ints rather than the strings
                // typed.
                dgvIO.Rows[4].Cells[2].Value = "1234";
                dgvIO.Rows[15].Cells[2].Value = "1";
                dgvIO.Rows[21].Cells[2].Value = "1";
                CollectionAssert.IsEmpty(Ui.Click(form, "but_XR"));
                Ui.Click(form, "but_DQ");
                Assert.AreEqual(1234, dgvIO.Rows[0].Cells[2].Value);
                Assert.AreEqual(1, dgvIO.Rows[7].Cells[2].Value);
                Assert.AreEqual(0, dgvIO.Rows[6].Cells[2].Value);
                Assert.AreEqual(1, dgvIO.Rows[13].Cells[2].Value);
            }
        }

        [Test]
        public void ValueThatIsNotANumberIsRefused()
        {
            using (Module module = new Module())
            using (Form_CeShi form = Open(module))
            {
                DataGridView dgvIO = Ui.Find<DataGridView>(form, "dgvIO");
                dgvIO.Rows[4].Cells[2].Value = "abc";
                dgvIO.Rows[15].Cells[2].Value = "2";
                // One click reports both bad cells, in row order, with the allowed range of each
                // kind.
                CollectionAssert.AreEqual(new[] { "AO1_VALUE 的值无效：abc，应为 0-65535", "DO2_VALUE 的值无效：2，应为 0 或 1" }, Ui.Click(form, "but_XR"));
            }
        }
    }
}
