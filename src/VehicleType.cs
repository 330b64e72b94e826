/// <summary>
/// Lists vehicle categories with fixed integer values 0 to 11, each carrying a
/// System.ComponentModel.Description string that matches its member name except for one.
/// </summary>
public enum VehicleType
{
    /// <summary>
    /// Zero makes Generic the value of any unassigned VehicleType field.
    /// </summary>
    [System.ComponentModel.Description("Generic")]	Generic = 0,
    [System.ComponentModel.Description("Police")]	Police = 1,
    [System.ComponentModel.Description("Fire")]	Fire = 2,
    [System.ComponentModel.Description("CoastGuard")]	CoastGuard = 3,
    [System.ComponentModel.Description("Airport")]	Airport = 4,
    [System.ComponentModel.Description("GreatVehicle")]	GreatVehicle = 5,
    [System.ComponentModel.Description("Arctic")]	Arctic = 6,
    [System.ComponentModel.Description("Train")]	Train = 7,
    [System.ComponentModel.Description("Swamp")]	Swamp = 8,
    [System.ComponentModel.Description("Demolition")]	Demolition = 9,
    [System.ComponentModel.Description("DeepSea")]	DeepSea = 10,
    /// <summary>
    /// The description "Space" differs in case from the member name, so ToString gives "SPACE".
    /// </summary>
    [System.ComponentModel.Description("Space")]	SPACE = 11,
}
