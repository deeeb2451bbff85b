/*
 * Draws loading messages and a long demo notice as plain GUI labels on every OnGUI pass. Nothing
 * here responds to input, and only the br strings are drawn.
 */
using System;
using UnityEngine;

[System.Serializable]
public class compret : MonoBehaviour
{
    public string ag1br = "Aguarde...";

    public string ag2br = "O software está sendo carregado";

    public string ag3br = "Esta versão demonstrativa do programa Introdução à Anatomia Humana é oferecida para que os usuários possam testar a compatibilidade do software ao seu dispositivo e conhecer as funcionalidades.Para isso o progaram pode ser excutado tres vezes. <br><br>Depois disso, é previso adquiri-lo para continuar a <br><br>usa-lo.Comprar o introd. a Anatomia Humana no Google Play<br><br>Comprar o introd. a Anatomia Humana no App Store";

    public string ag1us = "xxAguarde2...";

    public string ag2us = "O software está sendo carregado";

    public string ag1sp = "xxAguarde2...";

    public string ag2sp = "O software está sendo carregado";

    public GUISkin myskin;

    public virtual void OnGUI()
    {
        GUI.skin = myskin;
        // The 500-wide labels are centred: on an 800-pixel screen x = 400 - 250 = 150, and they
        // sit 10 and 50 pixels below the middle.
        GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height / 2 + 10, 500, 22), ag1br);
        GUI.Label(new Rect(Screen.width / 2 - 250, Screen.height / 2 + 50, 500, 22), ag2br);
        // The notice spans the width with 50-pixel margins on both sides, in a box 130 pixels
        // tall.
        GUI.Label(new Rect(50, Screen.height / 2 + 100, Screen.width - 100, 130), ag3br);
    }

    public virtual void Main()
    {
    }
}
