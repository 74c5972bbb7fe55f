using System.Windows.Forms;

namespace Welvovel.Shell.Helper
{
    public static class ShellFormHelper
    {
        /// <summary>
        /// поиск дочернего узла по тексту; null если не найден
        /// </summary>
        /// <param name="recursive">false - только прямые потомки</param>
        public static TreeNode FindTreeChildItem(TreeNode parent, string text, bool recursive)
        {
            foreach (TreeNode node in parent.Nodes)
            {
                if (node.Text == text)
                    return node;
                TreeNode found = recursive ? FindTreeChildItem(node, text, true) : null;
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
