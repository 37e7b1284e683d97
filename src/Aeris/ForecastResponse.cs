/*
 * Declares three enums in the Aeris namespace whose members take implicit values starting at 0.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Aeris {
	public enum CloudsCoded
	{
		Bk,
		Cl,
		Fw,
		Sc,
	}

	public enum SolradClearSkySource
	{
		V1,
	}

	public enum WindDirMax
	{
		Sw,
		W,
		Wnw,
		Wsw,
	}
}
