/*
 * Builds one shared license manager on first request and caches it in static state, together with
 * the key-file handler and product it was created for. The handler comes from one of two sources:
 * a search of two fixed implementation class names, tried in order, or a handler class supplied by
 * the caller. The product is recorded only when its handler is created. If no handler can be
 * created, an error is logged and the manager is still built, using a null handler and the stored
 * product.
 */
namespace com.minotec.arielle.license
{
    using com.minotec.arielle.model.types;

    using ikvm.@internal;

    using java.lang;

    using org.slf4j;

    using IKVM.Attributes;

    using Modifiers = IKVM.Attributes.Modifiers;

    public class LicenseManagerFactory : Object
    {
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static Logger logger;

        /// <summary>
        /// Null until the first getLicenseManager call; the two-argument overload can replace it
        /// later.
        /// </summary>
        private static LicenseManager licenseManager;

        /// <summary>
        /// Starts as UnknownProduct and changes only when a handler is created, so a failed load
        /// keeps the earlier value.
        /// </summary>
        private static Product product;

        private static LicenseKeyFileHandler keyFileHandler;

        [LineNumberTable(new byte[]
                             {
                             8, 116, 121, 106, 191, 5, 2, 193, 135, 116, 121, 
                             106, 191, 5, 2, 225, 69, 103, 143
                             })]
        private static void initializeLicenseManager()
        {
            try
            {
                // Any of the three caught exceptions is ignored, so a missing or unusable first
                // class leads to the second attempt.
                keyFileHandler =
                    (LicenseKeyFileHandler)
                    ClassLiteral<LicenseManagerFactory>.Value.getClassLoader(CallerID.create(typeof(LicenseManagerFactory).TypeHandle)).loadClass(
                        "com.minotec.dmandroid.application.service.LicenseKeyFileHandlerImpl").
                        newInstance(
                            CallerID.create(typeof(LicenseManagerFactory).TypeHandle));
                product = Product.DmAndroidProduct;
                logger.debug("Found 3dma keyfilehandler");
            }
            catch (ClassNotFoundException)
            {
            }
            catch (InstantiationException)
            {
            }
            catch (IllegalAccessException)
            {
            }
            // The second candidate is tried only if the handler is still null. A handler left over
            // from an earlier call also skips this attempt.
            if (keyFileHandler == null)
            {
                try
                {
                    keyFileHandler =
                        (LicenseKeyFileHandler)
                        ClassLiteral<LicenseManagerFactory>.Value.getClassLoader(CallerID.create(typeof(LicenseManagerFactory).TypeHandle)).loadClass(
                            "com.minotec.gypsum.util.LicenseKeyFileHandlerImpl").newInstance(
                                CallerID.create(typeof(LicenseManagerFactory).TypeHandle));
                    product = Product.PcmAndroidProduct;
                    logger.debug("Found pcma keyfilehandler");
                }
                catch (ClassNotFoundException)
                {
                }
                catch (InstantiationException)
                {
                }
                catch (IllegalAccessException)
                {
                }
            }
            if (keyFileHandler != null)
            {
                return;
            }
            // Nothing is thrown here, so the caller goes on with a null handler.
            logger.error("Found no keyfilehandler");
        }

        [LineNumberTable(new byte[] { 159, 186, 117, 102, 127, 11, 47, 245, 69, 226, 61, 97, 127, 11, 47, 165 }),
         Signature("(Ljava/lang/Class<+Lcom/minotec/arielle/license/LicenseKeyFileHandler;>;Lcom/minotec/arielle/model/types/Product;)V")]
        private static void initializeLicenseManager(Class handlerClass, Product productToLoad)
        {
            try
            {
                // The class is already loaded, so only creating the instance can fail. On failure
                // the previous handler and product stay in place.
                keyFileHandler = (LicenseKeyFileHandler)handlerClass.newInstance(CallerID.create(typeof(LicenseManagerFactory).TypeHandle));
                product = productToLoad;
                logger.debug("Loading " + handlerClass.getName() + " for " + productToLoad.getName());
            }
            catch (InstantiationException)
            {
                logger.error("Error loading " + handlerClass.getName() + " for " + productToLoad.getName());
            }
            catch (IllegalAccessException)
            {
                logger.error("Error loading " + handlerClass.getName() + " for " + productToLoad.getName());
            }
        }

        [LineNumberTable(10)]
        public LicenseManagerFactory()
        {
        }

        [LineNumberTable(new byte[] { 159, 161, 103, 101, 127, 14, 153 })]
        public static LicenseManager getLicenseManager()
        {
            // The name-based search runs only once. Later calls return the cached instance.
            if (licenseManager == null)
            {
                initializeLicenseManager();
                logger.debug("Creating new license manager for product " + product.getShortName());
                // This runs before every construction, in both overloads.
                LicenseManagerImpl.RunStaticInitManager();
                licenseManager = new LicenseManagerImpl(product, keyFileHandler);
            }
            return licenseManager;
        }

        [LineNumberTable(new byte[] { 159, 171, 106, 99, 135, 135, 127, 14, 153 }),
         Signature(
             "(Ljava/lang/Class<+Lcom/minotec/arielle/license/LicenseKeyFileHandler;>;Lcom/minotec/arielle/model/types/Product;)Lcom/minotec/arielle/license/LicenseManager;")]
        public static LicenseManager getLicenseManager(Class keyFileHandlerClass, Product productToLoad)
        {
            // A null product forces a rebuild even when a manager already exists. For example,
            // passing a handler class with a product reuses the cached manager after the first
            // call, while passing null for the product replaces it on every call.
            if (licenseManager == null || productToLoad == null)
            {
                if (keyFileHandlerClass == null)
                {
                    // With no class given, the method falls back to the same search by fixed names
                    // as the no-argument overload.
                    initializeLicenseManager();
                }
                else
                {
                    initializeLicenseManager(keyFileHandlerClass, productToLoad);
                }
                // The product may still be UnknownProduct here if every handler load has failed.
                logger.debug("Creating new license manager for product " + product.getShortName());
                LicenseManagerImpl.RunStaticInitManager();
                licenseManager = new LicenseManagerImpl(product, keyFileHandler);
            }
            return licenseManager;
        }

        [LineNumberTable(new byte[] { 159, 154, 143, 102, 106 })]
        static LicenseManagerFactory()
        {
            // The defaults below make the first getLicenseManager call start the search.
            logger = LoggerFactory.getLogger(ClassLiteral<LicenseManagerFactory>.Value);
            licenseManager = null;
            product = Product.UnknownProduct;
            keyFileHandler = null;
        }
    }
}
