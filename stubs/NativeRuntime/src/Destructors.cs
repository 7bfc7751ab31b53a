// Stand-in for the destructors the unoidl headers and the standard library's range destroy put into the
// module: each member releases its string handles and frees its vectors, in reverse declaration order.
// A flag with bit 0 set also frees the element itself (the scalar deleting destructor).
namespace NativeRuntime
{
    public static unsafe partial class Native
    {
        static void Release(rtl.OUString* s)
        {
            rtl_uString_release((_rtl_uString*)s->pData);
        }

        static void DestroyStrings(std.gw* v)
        {
            if (v->_Myfirst != 0)
            {
                for (int p = v->_Myfirst; p != v->_Mylast; p += 4)
                {
                    Release((rtl.OUString*)p);
                }
                delete((void*)v->_Myfirst);
            }
        }

        static void DestroyParameters(std.ll* v)
        {
            if (v->_Myfirst != 0)
            {
                for (int p = v->_Myfirst; p != v->_Mylast; p += sizeof(unoidl.InterfaceTypeEntity.Method.Parameter))
                {
                    var parameter = (unoidl.InterfaceTypeEntity.Method.Parameter*)p;
                    Release(&parameter->type);
                    Release(&parameter->name);
                }
                delete((void*)v->_Myfirst);
            }
        }

        public static void* dct(unoidl.PlainStructTypeEntity.Member* @this, uint flags)
        {
            DestroyStrings(&@this->annotations);
            Release(&@this->type);
            Release(&@this->name);
            if ((flags & 1) != 0) delete(@this);
            return @this;
        }

        public static void* dcu(unoidl.PolymorphicStructTypeTemplateEntity.Member* @this, uint flags)
        {
            DestroyStrings(&@this->annotations);
            Release(&@this->type);
            Release(&@this->name);
            if ((flags & 1) != 0) delete(@this);
            return @this;
        }

        public static void* dcv(unoidl.ExceptionTypeEntity.Member* @this, uint flags)
        {
            DestroyStrings(&@this->annotations);
            Release(&@this->type);
            Release(&@this->name);
            if ((flags & 1) != 0) delete(@this);
            return @this;
        }

        public static void* ddd(unoidl.AccumulationBasedServiceEntity.Property* @this, uint flags)
        {
            DestroyStrings(&@this->annotations);
            Release(&@this->type);
            Release(&@this->name);
            if ((flags & 1) != 0) delete(@this);
            return @this;
        }

        public static void ddl(unoidl.InterfaceTypeEntity.Attribute* @this)
        {
            DestroyStrings(&@this->annotations);
            DestroyStrings(&@this->setExceptions);
            DestroyStrings(&@this->getExceptions);
            Release(&@this->type);
            Release(&@this->name);
        }

        public static void cfv(std.lo* @this, unoidl.InterfaceBasedServiceEntity.Constructor* _First, unoidl.InterfaceBasedServiceEntity.Constructor* _Last)
        {
            for (var i = _First; i != _Last; i++)
            {
                DestroyStrings(&i->annotations);
                DestroyStrings(&i->exceptions);
                DestroyParameters(&i->parameters);
                Release(&i->name);
            }
        }

        public static void cgt(std.lr* @this, unoidl.InterfaceBasedSingletonEntity.MandatoryBase* _First, unoidl.InterfaceBasedSingletonEntity.MandatoryBase* _Last)
        {
            for (var i = _First; i != _Last; i++)
            {
                DestroyStrings(&i->annotations);
                DestroyStrings(&i->exceptions);
                DestroyParameters(&i->parameters);
                Release(&i->returnType);
                Release(&i->name);
            }
        }

        /// <summary>Destroys a range of references: each drops one count on its object, freed at zero.</summary>
        public static void chl(std.lt* @this, rtl.lv* _First, rtl.lv* _Last)
        {
            for (var i = _First; i != _Last; i++)
            {
                // The library's rtl::Reference releases its object by calling the object's virtual
                // release(). This stub makes no virtual call: it decrements the count word at
                // offset 4 in place and, at zero, frees the block with delete, so the object's own
                // destructor never runs.
                if (i->m_pBody != 0 && --*(int*)((byte*)i->m_pBody + 4) == 0)
                {
                    delete((void*)i->m_pBody);
                }
            }
        }
    }
}
