/*
 * Plays a guessing game: the player picks a number from 1 to 1000 and the script draws random
 * guesses between min and max. Arrow keys or buttons call GuessHigher and GuessLower to shrink
 * that range. Space or GuessRight sets guessed, after which hints only show a restart message
 * until StartGame resets the range.
 */
using UnityEngine;
using UnityEngine.UI;

public class NumberWizard : MonoBehaviour
{
int min = 1;
int max = 1000;
int guess = 500;

[SerializeField]
private Text guessText;
[SerializeField]
private Text messageText;
[SerializeField]
private GameObject Menu;
[SerializeField]
private GameObject Credits;

bool guessed = false;


// Start is called before the first frame update
void Start()
{
    StartGame();
    // StartGame hides the menu, so it is shown again here to open on the menu.
    Menu.SetActive(true);
}

// Update is called once per frame
void Update()
{
    if (Input.GetKeyDown(KeyCode.UpArrow)){
            GuessHigher();
        }
    else if (Input.GetKeyDown(KeyCode.DownArrow)){
        GuessLower();
        }


    else if (Input.GetKeyDown(KeyCode.Space)){
        GuessRight();
    }
}


public void StartGame()
{ guessed = false;
    if (Menu.activeInHierarchy){
        Menu.SetActive(false);
    }
    
    min = 1;
    max = 1000;
    
    guess = Random.Range(min, max);
    guessText.text = guess.ToString();

    messageText.text = "Think of a number between " + min.ToString() + " and " +   
    max.ToString() + ". \n Press UP if I need to guess higher. \n Press DOWN if I need to guess lower. \n Press CIRCLE if I got it right! \n \n Click the title for MENU.";
    // Random.Range on ints excludes max, so raising it to 1001 lets later guesses reach 1000.
    max = max + 1;
}

public void GuessHigher(){

    if (guessed == false){
        // Capping at max - 1 keeps min below max: after guessing 1000 with max 1001, min becomes
        // 1000 and 1000 is guessed again.
        min = Mathf.Min(guess + 1, max - 1);
        guess = Random.Range(min, max);
        messageText.text = "My HIGHER guess is:";
        guessText.text = guess.ToString();
    }
    else if (guessed == true) {
        messageText.text = "I guessed it! \n Click the game title to RESTART.";
    }
}
public void GuessLower(){
    if (guessed == false){
        // Because max is exclusive, this drops the current guess and everything above it.
        max = guess;
        guess = Random.Range(min, max);
        messageText.text = "My LOWER guess is:";
        guessText.text = guess.ToString();
    }
    else if (guessed == true) {
        messageText.text = "I guessed it! \n Click the game title to RESTART.";
    }
}

public void GuessRight(){
    messageText.text = "I guessed it!";
    guessed = true;
}


public void ToggleMenu(){
    if (Menu.activeInHierarchy){
        Menu.SetActive(false);
    }
    else {Menu.SetActive(true);

    // Opening the menu also hides the credits.
    Credits.SetActive(false);}

}

public void ToggleCredits(){
        if (Credits.activeInHierarchy){
        Credits.SetActive(false);
    }
    else {Credits.SetActive(true);}

}

public void ToggleMusic(){
    AudioListener.pause = !AudioListener.pause;
}

public void ExitGame(){
    Application.Quit();
}

}
