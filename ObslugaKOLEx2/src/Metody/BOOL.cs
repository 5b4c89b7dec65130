namespace ObslugaKOLEx2.Metody
{
	using System;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;

	/// <remarks/>
	[GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[SerializableAttribute]
	public enum BOOL
	{
		/// <remarks/>
		TAK,

		/// <remarks/>
		NIE,
	}
}
