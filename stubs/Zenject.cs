// Stand-in for Zenject.
namespace Zenject
{
	public class InjectAttribute : System.Attribute
	{
	}
}
