/*
 * Turns an embedded JSON card catalogue into Dorlavo objects, either one card by id or every card
 * of one level. Both lookups parse the catalogue into dengens on first use. GetDengensForLevel
 * builds each card through getDorlavoById and keeps the ones that match.
 */
using System.Collections;
using SimpleJSON;


namespace TordaRo {
/// <summary>
/// Each instance parses its own tree into dengens, while the source string is static and shared.
/// </summary>
public class DorlavoCardUtility  {
	/// <summary>
	/// Parsed catalogue, null until parseDengensJSON runs; both lookups check it and parse on
	/// demand.
	/// </summary>
	public JSONNode dengens;

	/// <summary>
	/// Each entry maps a card id to [name, level, technique, type, techniqueValue, skillValue,
	/// costBuy, costRenew], the order getDorlavoById reads. Ids run 1 to 61 with no gaps.
	/// </summary>
	private	static string dengensJSON = "{\"1\":[\"virus\",1,5,\"a\",38,10,38,46],\"2\":[\"sonic quake\",2,3,\"d\",220,55,220,264],\"3\":[\"strength\",1,1,\"d\",110,28,110,132],\"4\":[\"short circuit\",1,3,\"d\",40,10,40,48],\"5\":[\"acceleration\",2,2,\"d\",250,63,250,300],\"6\":[\"cremisi rage\",1,3,\"a\",100,25,100,120],\"7\":[\"holy wall\",1,4,\"d\",150,38,150,180],\"8\":[\"the old ent\",3,5,\"d\",400,100,400,480],\"9\":[\"velocicat\",1,3,\"a\",60,15,60,72],\"10\":[\"soul sucker\",5,4,\"a\",3600,900,3600,4320],\"11\":[\"death book\",1,3,\"a\",180,45,180,216],\"12\":[\"spirits stick\",3,6,\"a\",430,108,430,516],\"13\":[\"vampire\",3,5,\"a\",800,200,800,960],\"14\":[\"shinigami\",4,6,\"a\",2000,500,2000,2400],\"15\":[\"chimera\",4,1,\"a\",2500,625,2500,3000],\"16\":[\"daemon\",3,3,\"d\",1200,300,1200,1440],\"17\":[\"twins\",5,3,\"d\",3800,950,3800,4560],\"18\":[\"azazel\",1,2,\"a\",50,13,50,60],\"19\":[\"oni\",5,4,\"a\",4000,1000,4000,4800],\"20\":[\"kunais rain\",2,6,\"a\",200,50,200,240],\"21\":[\"silent killer\",3,3,\"a\",460,115,460,552],\"22\":[\"shadow\",1,3,\"d\",160,40,160,192],\"23\":[\"clairvoyant\",2,5,\"a\",270,68,270,324],\"24\":[\"secret roll\",1,6,\"a\",120,30,120,144],\"25\":[\"the fool\",2,5,\"a\",240,60,240,288],\"26\":[\"the butcher\",1,5,\"d\",130,33,130,156],\"27\":[\"detective\",5,6,\"d\",4200,1050,4200,5040],\"28\":[\"pipe\",1,5,\"a\",22,6,22,26],\"29\":[\"lens\",1,1,\"a\",24,6,24,29],\"30\":[\"protonic ray\",4,6,\"a\",2300,575,2300,2760],\"31\":[\"wings\",3,2,\"d\",550,138,550,660],\"32\":[\"components\",2,2,\"a\",206,52,206,247],\"33\":[\"sword\",2,3,\"a\",220,55,220,264],\"34\":[\"berserk\",4,5,\"d\",2500,625,2500,3000],\"35\":[\"looser\",2,2,\"d\",200,50,200,240],\"36\":[\"dupe\",1,3,\"d\",40,10,40,48],\"37\":[\"classmates\",2,5,\"d\",240,60,240,288],\"38\":[\"eraser\",1,6,\"a\",146,37,146,175],\"39\":[\"devil teacher\",3,6,\"a\",600,150,600,720],\"40\":[\"abduction\",2,3,\"d\",250,63,250,300],\"41\":[\"the alien\",3,4,\"d\",480,120,480,576],\"42\":[\"nebula\",1,2,\"a\",140,35,140,168],\"43\":[\"baraklaw\",4,4,\"d\",3000,750,3000,3600],\"44\":[\"secret diary\",1,1,\"a\",28,7,28,34],\"45\":[\"eternal love\",2,5,\"d\",275,69,275,330],\"46\":[\"broken heart\",3,1,\"d\",590,148,590,708],\"47\":[\"keychain\",1,5,\"a\",30,8,30,36],\"48\":[\"love letter\",1,1,\"a\",38,10,38,46],\"49\":[\"power shot\",2,5,\"a\",280,70,280,336],\"50\":[\"tiger mask\",3,3,\"d\",700,175,700,840],\"51\":[\"steal stick\",2,5,\"a\",215,54,215,258],\"52\":[\"magic ball\",3,4,\"a\",530,133,530,636],\"53\":[\"iron palm\",5,2,\"d\",3600,900,3600,4320],\"54\":[\"siren\",4,5,\"d\",2350,588,2350,2820],\"55\":[\"the ark\",2,5,\"d\",300,75,300,360],\"56\":[\"magic totem\",1,4,\"d\",145,36,145,174],\"57\":[\"samurai\",5,2,\"a\",3500,875,3500,4200],\"58\":[\"templar\",2,6,\"d\",230,58,230,276],\"59\":[\"magma\",5,6,\"a\",4500,1200,5000,5500],\"60\":[\"blemnes\",5,3,\"a\",4200,1100,4800,5000],\"61\":[\"shuuto\",5,6,\"a\",4100,1300,4300,4500]}";

	/// <summary>
	/// The catalogue is parsed on first use. Every call builds a new Dorlavo, and idc must be an
	/// existing catalogue key.
	/// </summary>
	public Dorlavo getDorlavoById(int idc){
		if(dengens==null){
			parseDengensJSON();
		}
		Dorlavo dorlavo = new Dorlavo();
		// Catalogue keys are strings, so the int id is converted, and each entry's fields are then
		// read by position.
		JSONNode node = dengens[idc.ToString()];


		dorlavo.id = idc;
		dorlavo.image = idc;
		// For id 3 this yields level 1, technique 1, techniqueValue 110, skillValue 28, type d,
		// costBuy 110, costRenew 132 and name strength.
		dorlavo.level = node[1].AsInt;
		dorlavo.technique = node[2].AsInt;
		dorlavo.techniqueValue = node[4].AsInt;
		dorlavo.skillValue = node[5].AsInt;
		// type and name are read as strings through the node's implicit conversion rather than
		// AsInt.
		dorlavo.type = node[3];
		dorlavo.costBuy = node[6].AsInt;
		dorlavo.costRenew = node[7].AsInt;
		dorlavo.name = node[0];

		return dorlavo;
	}

	/// <summary>
	/// Calling this again reparses the string and replaces dengens with a fresh tree.
	/// </summary>
	public void parseDengensJSON(){
			dengens = JSON.Parse(dengensJSON);
	}
	

	/// <summary>
	/// Returns matching cards as Dorlavo objects in id order, and a level with no cards, such as 0
	/// or 6, gives an empty list. For level 5 the result holds ids 10, 17, 19, 27, 53, 57, 59, 60
	/// and 61.
	/// </summary>
	public ArrayList GetDengensForLevel(int level){
		if(dengens==null){
			parseDengensJSON();
		}	

		ArrayList resultList = new ArrayList();
		// Walks ids 1 through the entry count, which covers the catalogue only because its keys
		// run from 1 with no gaps; each step builds a new Dorlavo even when it is discarded.
		for(int i=1;i<=dengens.Count;i++){
			 Dorlavo d = getDorlavoById(i);
			 if(d.level == level){
				resultList.Add(d);
			 }
		}
		return resultList;
	}

}
}
