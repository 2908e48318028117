/*
 * Declares XMLFileGenerator, a class with no members.
 */
using System.Windows.Forms;

namespace 网关
{
    public class XMLFileGenerator
    {

    }
}
