using UnityEngine;

public class MeshCombine  {

    
    /// <summary>
    /// Merges the visible child meshes into the parent's mesh. Children keep their objects; only
    /// their renderers are turned off.
    /// </summary>
    public void combineMeshes(GameObject parent) {

        MeshFilter filter = null;
        //get the parent's mesh filter, if it has one
        filter = parent.GetComponent<MeshFilter>();

        //else help out by adding one
        if (filter == null) {
            filter = parent.AddComponent<MeshFilter>();
        }


        MeshRenderer renderer = null;
        //get the parent's mesh renderer, if it has one
        renderer = parent.GetComponent<MeshRenderer>();

        //else help out by adding one
        if (renderer == null) {
            renderer = parent.AddComponent<MeshRenderer>();
        }
        

        //loop through the children, getting the meshfilters and 
        //adding them to our combine instances array
        MeshFilter[] meshFilters = parent.GetComponentsInChildren<MeshFilter>();

        CombineInstance[] combine = new CombineInstance[meshFilters.Length];

        int index = 0;
        int first = -1;

        for (int i = 0; i < meshFilters.Length; i++) {

            // Filters with no mesh or with a missing or disabled renderer are skipped, so meshes
            // already combined are not merged twice.
            if (meshFilters[i].sharedMesh == null) continue; 

            if (meshFilters[i].GetComponent<Renderer>() == null || !meshFilters[i].GetComponent<Renderer>().enabled) continue; 

            //skip the parent
            if (meshFilters[i].Equals(filter)) continue;           

            // Remembers the first child actually used, for its material.
            if (first == -1) first = i;

            combine[index].mesh = meshFilters[i].sharedMesh;
            combine[index++].transform = meshFilters[i].transform.localToWorldMatrix;
            //ne pas detruire l'objet enfant, juste le désactiver (uniquement son mesh renderer)
            meshFilters[i].GetComponent<Renderer>().enabled = false;
        }
        
        //only the filled instances
        System.Array.Resize(ref combine, index);

        //create a new mesh and populate with the combine instances
        filter.mesh.CombineMeshes(combine);

        //assign the material = le materiel du premier enfant mesh non vide qu'on a dans la boucle
        if (first != -1) parent.GetComponent<Renderer>().material = meshFilters[first].GetComponent<Renderer>().material;
    }

}
