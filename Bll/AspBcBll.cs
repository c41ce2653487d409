/*
 * Hands add and delete requests straight to a data-access object and returns its integer results
 * unchanged.
 */
namespace Bll
{
    public class AspBcBll
    {
        /// <summary>
        /// Each instance builds its own data-access object and reuses it for every call.
        /// </summary>
        Dal.AspBcDal dal = new Dal.AspBcDal();

        public int addinfo(Model.AspBcModel model)
        {
            return dal.add_aspbc(model);
        }
        public int delinfo(string server_txt)
        {
            return dal.del_aspbc(server_txt);
        }

    }
}
