/*
 * Pairs a Product with a rating and a list of test delisting entries for one device.
 * DeviceJson.getProductData picks an entry by its product.
 */
using System;
using java.util;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.types;
using ikvm.@internal;
using IKVM.Attributes;

namespace com.minotec.sereia.model
{
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public class DeviceProductDataJson : java.lang.Object {
		private Product product;
		private float rating;

		/// <summary>
		/// Unlike the lists in DeviceJson, this one is not initialised, so it stays null until it
		/// is set or read from JSON.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/minotec/sereia/model/TestDelistedJson;>;")]
		private List testDelistings;

		public virtual Product getProduct() {
			return product;
		}

		/// <summary>
		/// Leaves product null and rating at 0 until the setters or Jackson fill them.
		/// </summary>
		public DeviceProductDataJson() {
		}

		public virtual void setProduct(Product product) {
			this.product = product;
		}

		public virtual float getRating() {
			return rating;
		}

		public virtual void setRating(float rating) {
			this.rating = rating;
		}

		[Signature("(Ljava/util/List<Lcom/minotec/sereia/model/TestDelistedJson;>;)V")]
		public virtual void setTestDelistings(List testDelistings) {
			this.testDelistings = testDelistings;
		}

		[Signature("()Ljava/util/List<Lcom/minotec/sereia/model/TestDelistedJson;>;")]
        public virtual List getTestDelistings() {
			return testDelistings;
		}
	}
}
