/*
 * Empty marker interface: implementing it is all a descriptor type needs.
 */
namespace Agilent.B1500.DataModels
{
	public interface IDescriptor
	{
	}
}
