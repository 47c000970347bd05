using System;
using System.Windows.Forms;

namespace zalsaZo
{
    /// <summary>
    /// Lists the vehicles of the CAN database: one node per brand, its models below it. The
    /// database must be loaded (CAN.Init runs in zalsaZo_Load).
    /// </summary>
    public partial class CarList : Form
    {
        public CarList()
        {
            InitializeComponent();
        }

        private void CarList_Load(object sender, EventArgs e)
        {
            carTree.BeginUpdate();
            foreach (object brand in CAN.getBrands())
            {
                // The blank brand " " is "no car", not a vehicle.
                if (brand.ToString() == " ")
                    continue;
                TreeNode node = carTree.Nodes.Add(brand.ToString());
                foreach (object model in CAN.getModels(brand.ToString()))
                    node.Nodes.Add(model.ToString());
            }
            carTree.EndUpdate();
        }
    }
}
