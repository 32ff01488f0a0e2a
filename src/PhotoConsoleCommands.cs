/*
 * Adds a console command that loads a stored photo by slot number and prints the object names
 * recorded in it. Execute takes the slot from the first argument and passes it to ImageData.Load
 * together with this component's GameObject. OnImageLoaded prints the slot index and one line per
 * name from ImageData.GetObjectNamesInPhoto.
 */
using UnityEngine;

/// <summary>
/// To test, run these:
///
/// Get Photo Info #
/// </summary>
public class PhotoConsoleCommands : MonoBehaviour
{
    void Start()
    {
        // The command keeps this GameObject so every load it starts names the object carrying this
        // component.
        KAConsole.AddCommand(new GetPhotoInfo(this.gameObject));
    }

    public void OnImageLoaded(ImageDataInstance id)
    {
        KAConsole.WriteLine("- Photo " + id.mSlotIndex + " -");
        string[] names = ImageData.GetObjectNamesInPhoto(id);

        foreach (string s in names)
        {
            KAConsole.WriteLine("---- in object = " + s);
        }

        KAConsole.WriteLine("- -------------");
    }


    private class GetPhotoInfo : KAConsole.Command
    {
        private GameObject mObj;

        public GetPhotoInfo(GameObject obj)
            : base("Get Photo Info")
        {
            mObj = obj;
        }

        public override string Help()
        {
            return "Get Photo Info #";
        }

        public override void Execute(string[] args)
        {
            int nSlot = UtStringUtil.Parse(args[0], 0);

            KAConsole.WriteLine("--- Getting photo info. #= " + nSlot);

            // The "Photo" category and slot together select which image is loaded.
            ImageData.Load("Photo", nSlot, mObj);
        }
    }
}
