using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>The results grid: shows the collected leads held in <see cref="Datas"/>.</summary>
    public class ResultGrid : DataGridView
    {
        private readonly BindingSource Source = new BindingSource();

        public List<Lead> Datas { get; } = new List<Lead>();

        public ResultGrid()
        {
            Source.DataSource = Datas;
            DataSource = Source;
            ReadOnly = true;
            AllowUserToAddRows = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>Shows what <see cref="Datas"/> holds now.</summary>
        public void Reload()
        {
            Source.ResetBindings(false);
        }
    }
}
