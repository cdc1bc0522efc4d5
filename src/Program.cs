using System;
using System.Windows.Forms;
using Pub_Class;

namespace BLL
{
    static class Program
    {
        /// <summary>
        /// 新增用户: with no argument in Add mode; with an account code, that account for editing.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Xt_UserNew oUserNew = new Xt_UserNew();
            if (args.Length > 0)
            {
                oUserNew.InputMode = ClsPub.Enum_InputMode.Modify;
                oUserNew.Czybm = args[0];
            }
            Application.Run(oUserNew);
        }
    }
}
