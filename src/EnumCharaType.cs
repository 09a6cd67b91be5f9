/// <summary>
/// Stand kinds, picked by ChangeCharaStand or by name from Program.Main's first argument.
/// </summary>
public enum EnumCharaType
{
	Type_A,
	Type_B,
	Type_C,
	Type_D,
	Type_E,
	Type_F,
	Nolmal_1,
	Nolmal_2,
	Nolmal_3,
	Nolmal_4,
}
