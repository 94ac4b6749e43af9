    /*
     * Holds a dialog image that ignore() hides. Start launches a coroutine that waits six seconds
     * of scaled time and then ends.
     */
    using UnityEngine;
    using System.Collections;

    public class dialoge : MonoBehaviour
    {
        public GameObject img;

        // Use this for initialization
        void Start()
        {
            // The coroutine is started by name, so StopCoroutine with the same string can cancel
            // it.
            StartCoroutine("myworking");
                }
        void Update()
        {
          
        }
    
        public void ignore()
        {
            img.SetActive(false);
        }
        IEnumerator myworking()
        {
            yield return new WaitForSeconds(6);
           
        }
        public void ratebutton()
        {
        }
        public void fblike()
        {
        }
        public void MoreGames()
        {
        }

      

    }
