namespace HyDrawSystem
{
	/// <summary>The property set of one model (a component's, an accessory's or a port's).</summary>
	public class ModelData : Properties
	{
	}
}
