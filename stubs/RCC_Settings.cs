// stand-in for the RCC car controller's settings: only the controller type that Choosed_Car sets
public class RCC_Settings {
	public enum ControllerType { Joystick, Mobile }

	public static readonly RCC_Settings Instance = new RCC_Settings ();

	public ControllerType controllerType;
}
