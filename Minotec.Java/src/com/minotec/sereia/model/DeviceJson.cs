/*
 * Holds one device's record as Jackson reads and writes it as JSON: its id, name, image, scores,
 * hardware description strings, brand/model strings, per-test results and per-product data.
 * Unknown JSON properties are ignored on reading, and members marked JsonIgnore are left out.
 * addBrandModelPair fills two lists of pipe-joined strings, and getName and getIdentified work out
 * their answers from those lists on each call. The lookup methods scan results or productDatas in
 * list order and return either all matches or the first one.
 */
using System;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;
using com.google.common.@base;
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.minotec.sereia.model
{
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public class DeviceJson : java.lang.Object
	{
		private const string BRAND_MODEL_SEPARATOR = "|";

		private int id;
		private string name;

		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private Map data;

		private string imageUrl;
		private float popularity;
		private float rating;
		private bool mydevice;
		private int rank;

		/// <summary>
		/// Each entry is "brand|model|manufacturer|hardware", as built by addBrandModelPair;
		/// getName falls back to the first entry.
		/// </summary>
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
        private List brandModelPairs2;

		/// <summary>
		/// Same format with cpuModel as a fifth part; an entry is added only when cpuModel is
		/// non-empty, so this list can be shorter than brandModelPairs2.
		/// </summary>
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
        private List brandModelPairs3;

		[Signature("()Ljava/util/List<Lcom/minotec/sereia/model/ResultJson;>;")]
		public virtual List getResults()
		{
			return results;
		}

		[Signature("()Ljava/util/List<Lcom/minotec/sereia/model/DeviceProductDataJson;>;")]
		public virtual List getProductDatas()
		{
			return productDatas;
		}

		private bool myDeviceOnly;
		private string hwChannelUrl;
		private DeviceType type;
		private MyDeviceInfo myDeviceInfo;

		[Signature("Ljava/util/List<Lcom/minotec/sereia/model/ResultJson;>;")]
		private List results;

		[Signature("Ljava/util/List<Lcom/minotec/sereia/model/DeviceProductDataJson;>;")]
		private List productDatas;

		[JsonIgnore]
		private bool identified;

		/// <summary>
		/// Maps a string key to a list of strings; JsonIgnore keeps it out of the JSON in both
		/// directions.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/util/List<Ljava/lang/String;>;>;")]
		[JsonIgnore]
        private Map delisted;

		private string cpu;
		private string gpu;
		private string chipset;
		private string manufacturer;
		private string cpuArchitecture;
		private string chipsetManufacturer;

		/// <summary>
		/// Every collection starts empty rather than null, so getName, getIdentified,
		/// addBrandModelPair and the lookup methods can call size, add or iterator on a fresh
		/// instance.
		/// </summary>
		public DeviceJson()
		{
			data = new HashMap();
            brandModelPairs2 = new ArrayList();
			brandModelPairs3 = new ArrayList();
			results = new ArrayList();
			productDatas = new ArrayList();
			delisted = new HashMap();
		}

        [Signature("(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
		public DeviceJson(string name, string imageUrl, Map data)
		{
			this.data = new HashMap();
			brandModelPairs2 = new ArrayList();
			brandModelPairs3 = new ArrayList();
			results = new ArrayList();
			productDatas = new ArrayList();
			delisted = new HashMap();
			// Guava's checkNotNull throws NullPointerException on a null argument; the collections
			// are set up first, and the given map is then stored as is, not copied.
			Preconditions.checkNotNull(name);
			Preconditions.checkNotNull(imageUrl);
			Preconditions.checkNotNull(data);
			this.data = data;
			this.name = name;
			this.imageUrl = imageUrl;
		}

		/// <summary>
		/// A name that is null or empty falls back to the first five-part pair, then the first
		/// four-part pair, with each "|" turned into a space. For example, "Acme|X1|Acme|qcom|A53"
		/// gives "Acme X1 Acme qcom A53"; with both lists empty and id 42 it gives "unknown device
		/// 42".
		/// </summary>
		public virtual string getName()
		{
			if((name != null ? name.Length : 0) == 0)
			{
				if(brandModelPairs3.size() > 0)
				{
					return ((string)brandModelPairs3.get(0)).Replace("|", " ");
				}
				
                if(brandModelPairs2.size() > 0)
				{
					return ((string)brandModelPairs2.get(0)).Replace("|", " ");
				}
				
                return "unknown device " + id;
			}
			return name;
		}

        [JsonProperty("identified")]
		public virtual bool getIdentified()
		{
			// True as soon as either pair list has an entry; it is computed from the lists on
			// every call.
			return brandModelPairs2.size() > 0 || brandModelPairs3.size() > 0;
		}

		public virtual string getImageUrl()
		{
			// A null or empty URL is replaced by a fixed relative image path.
			if((imageUrl != null ? imageUrl.Length : 0) == 0)
			{
				return "images/tablet.png";
			}
			return imageUrl;
		}

		public virtual void setImageUrl(string url)
		{
			imageUrl = url;
		}

		public virtual void addBrandModelPair(string brand, string model, string manufacturer, string hardware, string cpuModel)
		{
			// Java's StringBuilder appends a null part as the text "null". For example,
			// ("Acme","X1","Acme","qcom",null) adds "Acme|X1|Acme|qcom" here and nothing to
			// brandModelPairs3.
			brandModelPairs2.add((new StringBuilder()).append(brand).append("|").append(model).append("|").append(manufacturer).append("|").append(hardware).toString());
			if(cpuModel != null && (!cpuModel.Equals("")))
			{
				brandModelPairs3.add((new StringBuilder()).append(brand).append("|").append(model).append("|").append(manufacturer).append("|").append(hardware).append("|").append(cpuModel).toString());
			}
		}

		public virtual void setCpu(string cpu)
		{
			this.cpu = cpu;
		}

		public virtual void setChipset(string chipset)
		{
			this.chipset = chipset;
		}

		public virtual void setGpu(string gpu)
		{
			this.gpu = gpu;
		}

		public virtual void setCpuArchitecture(string cpuArchitecture)
		{
			this.cpuArchitecture = cpuArchitecture;
		}

		public virtual void setManufacturer(string manufacturer)
		{
			this.manufacturer = manufacturer;
		}

		public virtual string getChipset()
		{
			// This getter and the cpu, gpu, architecture and chipset-manufacturer getters return
			// "Unknown" for null or empty values, so readers never see null from them.
			return chipset != null && (!chipset.Equals("")) ? chipset : "Unknown";
		}

		public virtual string getGpu()
		{
			return gpu != null && (!gpu.Equals("")) ? gpu : "Unknown";
		}

		public virtual string getCpu()
		{
			return cpu != null && (!cpu.Equals("")) ? cpu : "Unknown";
		}

		public virtual string getCpuArchitecture()
		{
			return cpuArchitecture != null && (!cpuArchitecture.Equals("")) ? cpuArchitecture : "Unknown";
		}

		/// <summary>
		/// Reads the chipsetManufacturer field that setChipsetManufacturer writes.
		/// </summary>
		public virtual string getChipsetManufacturer()
		{
			return chipsetManufacturer != null && (!chipsetManufacturer.Equals("")) ? chipsetManufacturer : "Unknown";
		}

		public virtual float getPopularity()
		{
			return this.popularity;
		}

		public virtual void setPopularity(float popularity)
		{
			this.popularity = popularity;
		}

		public virtual float getRating()
		{
			return this.rating;
		}

		public virtual void setRating(float stars)
		{
			this.rating = stars;
		}

		public virtual int getId()
		{
			return this.id;
		}

		public virtual void setId(int id)
		{
			this.id = id;
		}

		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public virtual void setBrandModelPairs2(List brandModelPairs2)
		{
			// Stores the caller's list itself; passing null makes later getName, getIdentified and
			// addBrandModelPair calls throw.
			this.brandModelPairs2 = brandModelPairs2;
		}

		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public virtual void setBrandModelPairs3(List brandModelPairs3)
		{
			this.brandModelPairs3 = brandModelPairs3;
		}

		public virtual bool isMyDeviceOnly()
		{
			return this.myDeviceOnly;
		}

		public virtual void setMyDeviceOnly(bool myDeviceOnly)
		{
			int num = myDeviceOnly ? 1 : 0;
			this.myDeviceOnly = num != 0;
		}

		public virtual string getHwChannelUrl()
		{
			return this.hwChannelUrl;
		}

		public virtual void setHwChannelUrl(string hwChannelUrl)
		{
			this.hwChannelUrl = hwChannelUrl;
		}

		/// <summary>
		/// Returns the live list, not a copy, so adding to it changes what getName and
		/// getIdentified report.
		/// </summary>
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual List getBrandModelPairs2()
		{
			return this.brandModelPairs2;
		}

		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual List getBrandModelPairs3()
		{
			return this.brandModelPairs3;
		}

		[Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
        public virtual Map getData()
		{
			return this.data;
		}

		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
        public virtual void setData(Map data)
		{
			this.data = data;
		}

		public virtual bool isMydevice()
		{
			return this.mydevice;
		}

		public virtual void setMydevice(bool mydevice)
		{
			int num = mydevice ? 1 : 0;
			this.mydevice = num != 0;
		}

		public virtual int getRank()
		{
			return this.rank;
		}

		public virtual void setRank(int rank)
		{
			this.rank = rank;
		}

		[JsonIgnore]
		public virtual void setIdentified(bool identified)
		{
			int num = identified ? 1 : 0;
			this.identified = num != 0;
		}

		public virtual void setChipsetManufacturer(string chipsetManufacturer)
		{
			this.chipsetManufacturer = chipsetManufacturer;
		}

		public virtual MyDeviceInfo getMyDeviceInfo()
		{
			return this.myDeviceInfo;
		}

		public virtual void setMyDeviceInfo(MyDeviceInfo myDeviceInfo)
		{
			this.myDeviceInfo = myDeviceInfo;
		}

		[Signature("(Ljava/util/List<Lcom/minotec/sereia/model/ResultJson;>;)V")]
		public virtual void setResults(List results)
		{
			this.results = results;
		}

		[Signature("(Ljava/util/List<Lcom/minotec/sereia/model/DeviceProductDataJson;>;)V")]
        public virtual void setProductDatas(List productDatas)
		{
			this.productDatas = productDatas;
		}

		[Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/util/List<Ljava/lang/String;>;>;")]
		[JsonIgnore]
        public virtual Map getDelisted()
		{
			return this.delisted;
		}

		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/util/List<Ljava/lang/String;>;>;)V")]
		[JsonIgnore]
        public virtual void setDelisted(Map delisted)
		{
			this.delisted = delisted;
		}

		[Signature("(Lcom/minotec/arielle/model/types/TestAndPresetType;)Ljava/util/List<Lcom/minotec/sereia/model/ResultJson;>;")]
		[JsonIgnore]
		public virtual List getResult(TestAndPresetType testAndPresetType)
		{
			// Collects every result whose TestAndPresetType equals the argument, in list order,
			// into a new list that is empty when nothing matches. The argument's equals is called,
			// so a null argument throws once results has an entry.
			ArrayList arrayList = new ArrayList();
			Iterator enumerator = getResults().iterator();
			while(true)
			{
				if(!enumerator.hasNext())
				{
					break;
				}
				ResultJson resultJson = (ResultJson)enumerator.next();
				if(testAndPresetType.equals(resultJson.getTestAndPresetType()))
				{
					((List)arrayList).add(resultJson);
				}
			}
			return arrayList;
		}

		[JsonIgnore]
		public virtual ResultJson getResult(TestAndPresetType testAndPresetType, string osVersionFilter)
		{
			Iterator enumerator = getResults().iterator();
			while(true)
			{
				if(!enumerator.hasNext())
				{
					break;
				}
				ResultJson resultJson = (ResultJson)enumerator.next();
				if(testAndPresetType.equals(resultJson.getTestAndPresetType()))
				{
					// A null or empty filter accepts any OS version; otherwise the version must be
					// exactly equal. The first match in list order is returned, and null if none
					// matches.
					if(osVersionFilter == null || osVersionFilter.Length == 0 || osVersionFilter.Equals(resultJson.getOsVersion()))
					{
						return resultJson;
					}
				}
			}
			return null;
		}

		[JsonIgnore]
		public virtual DeviceProductDataJson getProductData(Product product)
		{
			Iterator enumerator = getProductDatas().iterator();
			while(true)
			{
				if(!enumerator.hasNext())
				{
					break;
				}
				DeviceProductDataJson deviceProductDataJson = (DeviceProductDataJson)enumerator.next();
				// Compares products with == and returns the first matching entry, or null.
				if(deviceProductDataJson.getProduct() == product)
				{
					return deviceProductDataJson;
				}
			}
			return null;
		}

		public virtual void setType(DeviceType type)
		{
			this.type = type;
		}

		public virtual DeviceType getType()
		{
			return type;
		}
	}
}
