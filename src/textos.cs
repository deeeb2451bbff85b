/// <summary>
/// Texts shared by the scripts: the wait notice drawn while a coroutine restores parts.
/// </summary>
public class textos {

	public static string aguarde = "Aguarde | Wait";
}
