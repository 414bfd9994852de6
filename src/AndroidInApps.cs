/*
 * Connects to Google Play billing through the Prime31 plugin and turns owned or newly bought
 * products into PlayerPrefs keys that other scripts read. Start initialises the plugin, attaches
 * four handlers, then asks for the inventory of the four product IDs. A successful purchase and a
 * successful inventory query both map product IDs to the same PlayerPrefs writes. A failed
 * purchase starts a fresh inventory query, so products already owned are applied again.
 */
using UnityEngine;

public class AndroidInApps : MonoBehaviour
{
	/// <summary>
	/// Set in Start to the instance that started last; null until some instance's Start has run.
	/// </summary>
	public static AndroidInApps obj;
	 public AndroidInApps( )
		{ 
		}
	
	
	

	void Start()
	{
		obj = this;
		// Enter the public key given to you by the developer console!
		var key = @"YOUR_GOOGLE_PLAY_PUBLIC_KEY";
		// The handlers below are attached before queryInventory is sent, so the inventory result
		// reaches queryInventorySucceededEvent.
		Prime31.GoogleIAB.init(key);

		// Both success handlers write identical keys per product, so a change to one product's
		// reward must be made in both methods.
		Prime31.GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		Prime31.GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		Prime31.GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		Prime31.GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;	

		// Query the full inventory
		var skus = new string[]{"com.pelleno.jurassicdino.noads","com.pelleno.jurassicdino.unlockdinos","com.pelleno.jurassicdino.unlocklevels","com.pelleno.jurassicdino.unlockall"};
		Prime31.GoogleIAB.queryInventory( skus );
	}
	
	
	/// <summary>
	/// The four checks are independent, and an ID matching none of them writes nothing; unlockall
	/// grants what unlockdinos and unlocklevels grant together.
	/// </summary>
	void purchaseSucceededEvent( Prime31.GooglePurchase purchase )
	{
		if(purchase.productId == "com.pelleno.jurassicdino.noads")
			PlayerPrefs.SetInt("NoAdsBuy",1);
		
		if(purchase.productId == "com.pelleno.jurassicdino.unlockdinos")
		{
			PlayerPrefs.SetString(MyGameprefs.UnLckDino2,"true");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino3,"true");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino4,"true");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino5,"true");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino6,"true");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino7,"true");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino8,"true");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino9,"true");
		}
		if(purchase.productId == "com.pelleno.jurassicdino.unlocklevels")
		{
			PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1,20);
		}
		if(purchase.productId == "com.pelleno.jurassicdino.unlockall")
		{
			PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1,20);
			PlayerPrefs.SetString(MyGameprefs.UnLckDino2,"true");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino3,"true");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino4,"true");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino5,"true");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino6,"true");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino7,"true");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino8,"true");
			PlayerPrefs.SetString(MyGameprefs.UnLckDino9,"true");
		}
	}
	
	
	/// <summary>
	/// Ignores the error and re-queries all four products, so anything already owned is applied
	/// again through queryInventorySucceededEvent.
	/// </summary>
	void purchaseFailedEvent( string error, int errorCode )
	{
			var skus = new string[]{"com.pelleno.jurassicdino.noads","com.pelleno.jurassicdino.unlockdinos","com.pelleno.jurassicdino.unlocklevels","com.pelleno.jurassicdino.unlockall"};
		Prime31.GoogleIAB.queryInventory( skus );
	}
	
	
	void queryInventoryFailedEvent( string error )
	{
	}
	
	
	/// <summary>
	/// Runs the same per-product writes for each owned purchase; it only sets keys and never clears
	/// them, so a product absent from the list leaves earlier flags in place.
	/// </summary>
	void queryInventorySucceededEvent( System.Collections.Generic.List<Prime31.GooglePurchase> purchases, System.Collections.Generic.List<Prime31.GoogleSkuInfo> skus )
	{
		Debug.Log( string.Format( "queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ) );
		Prime31.Utils.logObject( purchases );
		Prime31.Utils.logObject( skus );
		foreach( var purchase in purchases )
		{
			if(purchase.productId == "com.pelleno.jurassicdino.noads")
				PlayerPrefs.SetInt("NoAdsBuy",1);
			
			if(purchase.productId == "com.pelleno.jurassicdino.unlockdinos")
			{
				PlayerPrefs.SetString(MyGameprefs.UnLckDino2,"true");
				PlayerPrefs.SetString(MyGameprefs.UnLckDino3,"true");
				PlayerPrefs.SetString(MyGameprefs.UnLckDino4,"true");
				PlayerPrefs.SetString(MyGameprefs.UnLckDino5,"true");
				PlayerPrefs.SetString(MyGameprefs.UnLckDino6,"true");
				PlayerPrefs.SetString(MyGameprefs.UnLckDino7,"true");
				PlayerPrefs.SetString(MyGameprefs.UnLckDino8,"true");
				PlayerPrefs.SetString(MyGameprefs.UnLckDino9,"true");
			}
			if(purchase.productId == "com.pelleno.jurassicdino.unlocklevels")
			{
				PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1,20);
			}
			if(purchase.productId == "com.pelleno.jurassicdino.unlockall")
			{
				PlayerPrefs.SetInt(MyGameprefs.UnLckLevels1,20);
				PlayerPrefs.SetString(MyGameprefs.UnLckDino2,"true");
				PlayerPrefs.SetString(MyGameprefs.UnLckDino3,"true");
				PlayerPrefs.SetString(MyGameprefs.UnLckDino4,"true");
				PlayerPrefs.SetString(MyGameprefs.UnLckDino5,"true");
				PlayerPrefs.SetString(MyGameprefs.UnLckDino6,"true");
				PlayerPrefs.SetString(MyGameprefs.UnLckDino7,"true");
				PlayerPrefs.SetString(MyGameprefs.UnLckDino8,"true");
				PlayerPrefs.SetString(MyGameprefs.UnLckDino9,"true");
			}
		}
	}

}
