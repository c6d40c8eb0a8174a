/*
 * Runs the filature action against the organisation in FileManager.file.cible, paying for it with
 * agents from FileManager.file.activeoffice. Each frame, Update works out whether enough agents
 * are free and whether the action was already used this turn, and dims the button when it cannot
 * be used. A click checks three refusals in order: an operation already running, too few agents,
 * then the once-per-turn flag. Only after those checks are agents committed, and a random roll
 * then decides whether a mafia target notices. The outcome text goes to TxtResultatAction, and
 * tampon or annotation is switched on to frame it.
 */
using System;
using Random = UnityEngine.Random;
using TMPro;
using UnityEngine;

public class Filature : MonoBehaviour {
    public AudioClip cliquer;
    public SpriteRenderer btn;
    /// <summary>
    /// Update overwrites this every frame from the target's dejafait_filatures, so the value set in
    /// Start only matters before the first Update.
    /// </summary>
    public bool Fait_deja;
    /// <summary>
    /// Update recomputes this every frame by comparing the office's free agents with
    /// Nombre_agents_pour_filature.
    /// </summary>
    public bool EffectifsSuffisants;
    public TextMeshPro TxtResultatAction;
    public GameObject tampon;
    public GameObject annotation;
    public GameObject icone;
    public GameObject TxtAucuneActionEnCours;
    public TextMeshPro TxtNbreAgentsaffectes;

    private void Start(){
        Fait_deja = false;
    }

    private void OnMouseDown(){
        MakeSound(cliquer);
        tampon.SetActive(false);
        annotation.SetActive(false);
        // A positive filature count on the target means agents are already assigned, and this
        // refusal is checked before the others.
        if (FileManager.file.cible.GetComponent<Organisationmanager>().filature>0)
        {
            TxtResultatAction.text = I18n.Fields["operationDejaEnCours"];
            tampon.SetActive(true);
            annotation.SetActive(false);
            return;
        }
        if (EffectifsSuffisants==false)
        {
            TxtResultatAction.text = I18n.Fields["effectifsinsuffisants"];
            tampon.SetActive(true);
            annotation.SetActive(false);
            return;
        }
        if (Fait_deja == false){
            FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_filatures = true;
            btn.color = new Color(194, 194, 194, 0.5f);
            // Agents are deducted and assigned before the detection roll, so they stay committed
            // even when the mafia branch below returns early.
            FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles -= FileManager.file.Nombre_agents_pour_filature;
            FileManager.file.cible.GetComponent<Organisationmanager>().filature = FileManager.file.Nombre_agents_pour_filature;
            icone.SetActive(true);
            TxtAucuneActionEnCours.SetActive(false);
            TxtNbreAgentsaffectes.text = FileManager.file.Nombre_agents_pour_filature.ToString();
            // Random.Range with int arguments excludes the upper bound, so the roll is 0 to 11.
            int LocalPercentageOfMafiaCatch = Random.Range(0,12);
            int violenceCible = FileManager.file.cible.GetComponent<Organisationmanager>().violence;
            string typeCible = FileManager.file.cible.GetComponent<Organisationmanager>().typeOrganisation;
            // A mafia target detects the agents only when roll plus violence is above 12. With
            // violence 5, a roll of 8 gives 13, so the filature is spotted. With violence 1 the
            // sum can reach at most 12, so it never is.
            if((LocalPercentageOfMafiaCatch+violenceCible)>12&&typeCible=="mafia")
            {
                FileManager.file.cible.GetComponent<Organisationmanager>().mefiance=true;
                TxtResultatAction.text = I18n.Fields["filaturemafiaratee"];
                tampon.SetActive(true);
                annotation.SetActive(false);
                return;
            }
            TxtResultatAction.text = I18n.Fields["filaturereussie"];
            tampon.SetActive(false);
            annotation.SetActive(true);
        }
        else{
                TxtResultatAction.text = I18n.Fields["actiontentableuneseulefoispartour"];
                tampon.SetActive(false);
                annotation.SetActive(true);
        }
    }

    void MakeSound(AudioClip originalClip){
        if(MenuManager.menu.soundOn){
            AudioSource.PlayClipAtPoint(originalClip, transform.position);
        }
    }

    void Update(){
        if (FileManager.file.activeoffice.GetComponent<OfficeStats>().agents_disponibles < FileManager.file.Nombre_agents_pour_filature)
        {
            EffectifsSuffisants=false;
        }
        else
        {
            EffectifsSuffisants=true;
        }
        // This also reads the current target, so the button state follows a change of cible on the
        // next frame.
        Fait_deja = FileManager.file.cible.GetComponent<Organisationmanager>().dejafait_filatures;
        if (Fait_deja == false && EffectifsSuffisants && (FileManager.file.cible.GetComponent<Organisationmanager>().filature<=0)){
            btn.color = new Color(194, 194, 194, 1f);
        }
        else{
            btn.color = new Color(194, 194, 194, 0.5f);
        }
    }
}
