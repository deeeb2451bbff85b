/*
 * Draws two centred text lines in the middle of the screen on every GUI pass, using the assigned
 * skin, and Main does nothing.
 */
using UnityEngine;

public class SplashScreen : MonoBehaviour
{
    public string WaitMessageBr = "Aguarde...";
    public string LoadingMessageBr = "O software está sendo carregado";
    public string DemoMessageBr = "Esta versão demonstrativa do programa Introdução à Anatomia Humana é oferecida para que os usuários possam testar a compatibilidade do software ao seu dispositivo e conhecer as funcionalidades.Para isso o progaram pode ser excutado tres vezes. <br><br>Depois disso, é previso adquiri-lo para continuar a <br><br>usa-lo.Comprar o introd. a Anatomia Humana no Google Play<br><br>Comprar o introd. a Anatomia Humana no App Store";
    public string WaitMessageUs = "xxAguarde2...";
    public string LoadingMessageUs = "O software está sendo carregado";
    public string WaitMessageSp = "xxAguarde2...";
    public string LoadingMessageSp = "O software está sendo carregado";
    public GUISkin myskin;
public void OnGUI () {
		GUI.skin = myskin;
		// Each label is 500 wide and starts 250 left of centre, so it is centred horizontally. On
		// a 1280x720 screen it spans x 390 to 890 at y 370, and the second line sits 20 lower at y
		// 390.
		GUI.Label (new Rect ((Screen.width/2)-(250), (Screen.height/2)+(10), 500, 22), WaitMessageBr);
		GUI.Label(new Rect((Screen.width / 2) - (250), (Screen.height / 2) + (30), 500, 22), LoadingMessageBr);
	}
	public void Main () {
	}
}
